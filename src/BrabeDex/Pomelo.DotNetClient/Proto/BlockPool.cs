/*
 * Hands out byte buffers. len_to_block rounds a length up to the next power of two, doubling at
 * most 30 times, so it never exceeds 2^30; for example, 100 gives 128, and 0 or 1 gives 1. pop
 * returns a new array of exactly need_len bytes on either branch.
 */
#region Using
#endregion

namespace Proto
{
    /// <summary>
    /// 缓存池
    /// </summary>
    public class BlockPool
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public BlockPool()  { }

        #endregion

        #region Protected Method

        protected int len_to_block(int len)
		{
			int bits = 1;
			int i = 0;
			while (bits < len)
			{
				bits <<= 1;
				if (++i == 30)
					break;
			}
			return bits;
		}

        #endregion

        #region Public Method

        /// <summary>
        /// 获取内存块
        /// </summary>
        public byte[] pop(int need_len)
        {
			int bits = len_to_block(need_len);
			if (bits < need_len)
				return new byte[need_len];

			return new byte[need_len];
        }

        /// <summary>
        /// 释放内存快
        /// </summary>
        public void push(byte[] data)
        {
		}

        #endregion
    }
}

/*
 * Reassembles length-prefixed messages from a byte stream that arrives in arbitrary chunks.
 * PushByteArray appends each chunk to one growing array and tries to read a 4-byte header, then
 * Split cuts out every complete message it can. The fields length and afterLength carry state
 * between these calls, so Split only yields data once a header has been read.
 */
using System;
using System.Collections.Generic;

/*
 * 用来解决TCP等流式网络传输时丢包和分包问题的文件。适用于C#相关语言。
 * 使用ByteArrayBuffer.PushByteArray(byte[] ba)来添加新收到的buffer。
 * 重复读ByteArrayBuffer.Split()来取出存在的buffer中的byte[]数组。
 * */
public class ByteArrayBuffer
{
	private byte[] buffer;													//存储的buffer
	/// <summary>
	/// Header value plus 8 for the pending message; 0 means no header is pending, which is what
	/// lets ReadLength read the next one.
	/// </summary>
	private int length;														
	private int afterLength = 0;											//记录前面已读取的buffer的大小
	private List<byte[]> pack;												//存储本次读取的byte[]数组的列表
	private byte[] tmpPack;													//每次读取的临时byte[]数组
	//byte[]的大小格式为：【length】【data】
	public ByteArrayBuffer()
	{
		
	}
	/*
	 * 添加新buffer到旧buffer尾部。
	 * */
	public void PushByteArray(byte[] ba)
	{
		if (buffer == null)
		{
			buffer = ba;
			ReadLength (ba, 0);
		}
		else
		{
			byte[] by = new byte[buffer.Length + ba.Length];		//创建新的新buffer
			buffer.CopyTo(by, 0);									//复制buffer到by
			ba.CopyTo(by, buffer.Length);							//复制ba到by
			this.buffer = by;										
			ReadLength(buffer, afterLength);
		}
	}
	/*
	 * 读取byte[]数组长度,length=0读取头4位，length!=0读取数据。
	 * 返回值是bool类型，表示byte[]池中是否还有追加完整信息的空间。
	 * */
	bool ReadLength(byte[] ba, int position)
	{
		if (ba.Length - position >= 4 && length == 0)											//position是读取的位置，如果buffer的可读位置大于等于4字节，且当前byte[]数组长度为0；
		{
			int dataLength = BitConverter.ToInt32(ba, position);								//将byte[]转化为int类型
			// Rejects negative values and any value that would overflow when 8 is added below, and
			// drops all buffered data.
			if (dataLength < 0 || dataLength > int.MaxValue - 8)
			{
				Clear();
				return false;
			}
			// For example, a header value of 10 gives length 18, and afterLength moves 4 bytes
			// past the header.
			length = dataLength + 8;
			afterLength += 4;																	//按照读取4个字节来记录
			return ba.Length - position >= length;												//判断byte[]池中还有没有空间
		}
		else																					//如果buffer中的可读位置小于4字节，或者byte[]数组的长度本身就大于0，就返回false；
		{
			return false;
		}
	}
	/*
	 * 将收到的byte[]按照之前【Length】【data】的格式分包读取，并返回List<byte[]>类型的数据。
	 * */
	public List<byte[]> Split()
	{
		try
		{
			// Null tells the caller no full message is ready yet; the buffered bytes are kept for
			// the next push.
			if (buffer == null || length == 0 || (buffer != null && buffer.Length - afterLength < length))	//buffer不存在，或者byte[]本身长度为0，或者byte[]池中没有length长度的空间时返回null；
			{
				return null;
			}
			pack = new List<byte[]>();																	//当条件满足的时候创建pack
			while (true)
			{
				tmpPack = new byte[length];																//创建临时包
				Array.Copy(buffer, afterLength, tmpPack, 0, length);									//复制字节到tmpPack
				afterLength += length;																	//已阅读位数加上读取长度
				length = 0;																				//长度清零
				pack.Add(tmpPack);																		//将取出的包添加到包池
				if (ReadLength(buffer, afterLength) && buffer.Length - afterLength > 0)					//继续阅读长度，如果len不为0，并且还剩余有byte
				{
					continue;
				}
				else
				{
					// The array is released only when every byte is consumed; otherwise consumed
					// bytes stay at the front and afterLength skips them.
					if (buffer != null && buffer.Length - afterLength == 0)
					{
						buffer = null;
						afterLength = 0;
					}
					break;
				}
			}
		}
		catch (Exception)
		{
		}
		return pack;
	}
	/*
	 * 手动清除buffer
	 * */
	public void Clear()
	{
		buffer = null;
		length = 0;
		afterLength = 0;
	}
}

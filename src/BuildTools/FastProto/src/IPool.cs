/*
 * Pool contract: pop hands out an object from the pool.
 */
namespace Proto
{
    public interface IPool
    {
        object pop();
    }
}

/*
 * Hands out a new T on each pop, while push resets objects without keeping them.
 */
namespace Proto
{
    public class ObjectPool<T> : IPool where T : IObjectInPool, new()
    {
        public object pop()
        {
            return new T();
        }

        public void push(T obj)
        {
            if (obj != null)
            {
                obj.reset();
            }
        }
    }
}

/// <summary>
/// OriginLoader的加载结果：加载器、地址、结果（byte[]、string等）与调用方的自定义参数
/// </summary>
public class OriginLoaderParam
{
    /// <summary>
    /// Carries the loader, URL, result and the caller's custom arguments together to one consumer.
    /// </summary>
    public AbstractResourceLoader loader;
    public string url;
    public object resultObject;
    public object[] custom;

    public OriginLoaderParam(AbstractResourceLoader loader, string url, object resultObject, object[] custom)
    {
        this.loader = loader;
        this.url = url;
        this.resultObject = resultObject;
        this.custom = custom;
    }

    /// <summary>
    /// Drops the loader, result and custom references but keeps url; the loader itself is not
    /// released here.
    /// </summary>
    public void Dispose()
    {
        loader = null;
        resultObject = null;
        custom = null;
    }
}

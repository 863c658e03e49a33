using System.Collections.Generic;

namespace albezo.Code
{
    /// <summary>
    /// JSON 对象：键为属性名，值为 string、double、bool、null、JSONObject 或 List&lt;object&gt;
    /// </summary>
    public class JSONObject : Dictionary<string, object>
    {
    }
}

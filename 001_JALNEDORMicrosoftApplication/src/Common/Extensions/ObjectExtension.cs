using Newtonsoft.Json;

namespace JALNEDOR.Microsoft.Application.Common.Extensions
{
    public static class ObjectExtension
    {
        public static bool JsonCompare(this object obj, object another)
        {
            var objectJson = JsonConvert.SerializeObject(obj);
            var anotherJson = JsonConvert.SerializeObject(another);

            return objectJson == anotherJson;
        }
    }
}

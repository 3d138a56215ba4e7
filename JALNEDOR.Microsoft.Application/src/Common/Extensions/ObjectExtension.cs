using Newtonsoft.Json;

namespace JALNEDOR.Microsoft.Application.Common.Extensions;

/// <summary> Class with extensions methods for objects </summary>
public static class ObjectExtension
{
    /// <summary> Compare based on .JSON </summary>
    /// <remarks>
    /// С: Хорошо сравнивает свойства классов без вложенных объектов, но если вложение есть, что не считает равными - будет не правильно] <br/>
    /// A: Well compares class properties without nested objects, but if there is an attachment, which it does not consider equal - will be incorrect.
    /// </remarks>
    /// <param name="obj">first</param>
    /// <param name="another">seconds</param>
    public static bool JsonCompare(this object obj, object another)
    {
        // One shared reference, including two nulls, counts as equal without serializing.
        if (ReferenceEquals(obj, another)) return true;
        if ((obj == null) || (another == null)) return false;
        // Different runtime types are unequal even when their JSON would match.
        if (obj.GetType() != another.GetType()) return false;

        // Null members are left out, so a null property and an absent one produce the same JSON.
        var setting = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore,
        };
        var objJson = JsonConvert.SerializeObject(obj, setting);
        var anotherJson = JsonConvert.SerializeObject(another, setting);
        // Equality here is an exact ordinal match of the two JSON strings.
        return objJson == anotherJson;
    }
}

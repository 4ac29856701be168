using System.Collections.Specialized;
using System.Reflection;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// The fields a gateway posts back, read into the public string properties of a subclass named as the fields; the
    /// parameterless constructor keeps the subclass XML-serialisable, so it can be logged as it came.
    /// </summary>
    public class RequestFormWrapper
    {
        public RequestFormWrapper()
        {
        }

        public RequestFormWrapper(NameValueCollection requestForm)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType == typeof(string) && property.CanWrite && requestForm[property.Name] != null)
                    property.SetValue(this, requestForm[property.Name], null);
            }
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DotNetNuke.Common.Lists;

namespace EventPlannerModule.BLL
{
    public static class Utility
    {
        /// <summary>
        /// The names of the states of the United States, from the host's region list
        /// </summary>
        public static List<string> GetUsaStates()
        {
            return GetRegions("Country.US");
        }

        /// <summary>
        /// The names of the provinces and territories of Canada, from the host's region list
        /// </summary>
        public static List<string> GetCanadianStates()
        {
            return GetRegions("Country.CA");
        }

        private static List<string> GetRegions(string countryKey)
        {
            return new ListController().GetListEntryInfoItems("Region", countryKey).OrderBy(r => r.Text).Select(r => r.Text).ToList();
        }

        /// <summary>
        /// The object as XML, read back by DeserializeObject
        /// </summary>
        public static string SerializeObject<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T DeserializeObject<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}

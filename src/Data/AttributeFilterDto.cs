/*
 * A plain data holder for one attribute filter: the attribute's id, the value to match, and
 * whether the filter starts out selected.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO.Compression;
using DotNetNuke;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Users;
using EventPlannerModule.Data;
using DotNetNuke.Services;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;

namespace EventPlannerModule.Data
{
    public class AttributeFilterDto
    {
        public int AttributeId { get; set; }
        public string AttributeValue { get; set; }

        /// <summary>
        /// Only a flag carried with the other two values; nothing in this class acts on it.
        /// </summary>
        public bool DefaultSelected { get; set; }
	}
}

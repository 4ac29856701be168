/*
 * Turns template files into Web Forms controls. GetTemplate reads and caches a TemplateInfo, whose
 * token list alternates plain text with the names inside square brackets. ParseTemplate walks that
 * list and passes each entry to a delegate supplied by the caller. It wraps the result in a
 * Literal, or, for entries beginning 'RAZOR:', renders a Razor script with the template data in
 * its model. Optional '::Name=Value' suffixes set properties on the Literal by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNetNuke.Services.Localization;
using DotNetNuke.Services.Exceptions;
using System.Web;
using DotNetNuke.Common.Utilities;
using DotNetNuke.UI.Modules;
using DotNetNuke.Web.Razor;
using DotNetNuke.Framework;
using EventPlannerModule.BLL.Logging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Dynamic;
using DotNetNuke.Services.Cache;
using System.Drawing;
using EventPlannerModule.BLL.Tax;
using System.Reflection;

namespace EventPlannerModule.BLL.TemplateEngine
{
	public class TemplateController
	{
		public TemplateController()
		{
		}
		/// <summary>
		/// This method returns the available templates
		/// </summary>
		public static IList<TemplateInfo> GetTemplates(string templatesPath,string extensionMatch)
		{
			IList<TemplateInfo> templateInfoCollection = new List<TemplateInfo>();
			string oPath = templatesPath;
			if (Directory.Exists(oPath))
			{
				string[] oTemplateFileNames = Directory.GetFiles(oPath,extensionMatch);
				foreach (string sFileName in oTemplateFileNames)
				{
					try
					{
						TemplateInfo info = new TemplateInfo(sFileName,false);
						templateInfoCollection.Add(info);
					}
					catch (FileNotFoundException)
					{
					}
				}
			}


			IList<TemplateInfo> sortedList = templateInfoCollection.OrderBy(x => x.Name).ToList<TemplateInfo>();
			return sortedList;
		}
		public static IList<TemplateInfo> GetTemplates(string templatesPath)
		{
			return GetTemplates(templatesPath,"*.htm");
		}

		/// <summary>
		/// The cache key joins a fixed prefix, the path and the parse flag, so parsed and unparsed
		/// copies of one file are cached separately. The file dependency drops the entry when the
		/// file changes. A missing file makes the TemplateInfo constructor throw.
		/// </summary>
		public static TemplateInfo GetTemplate(string templatesPathAndName,bool parse)
		{
			string path = templatesPathAndName;
			string cacheKey = path + parse.ToString();
			cacheKey = string.Format("NADEVEVENTS_{0}",cacheKey);
			TemplateInfo templateInfo = DataCache.GetCache<TemplateInfo>(cacheKey);

			if (templateInfo == null)
			{
				templateInfo = new TemplateInfo(path,parse);
				DataCache.SetCache(cacheKey,templateInfo,new DNNCacheDependency(path));
			}

			return templateInfo;

		}
		public static TemplateInfo GetTemplate(string templatesPath,string templateName,bool parse)
		{
			string path = templatesPath;
			string pathAndName = Path.Combine(path,templateName);


			string cacheKey = pathAndName + parse.ToString();
			cacheKey = string.Format("NADEVEVENTS_{0}",cacheKey);
			TemplateInfo templateInfo = DataCache.GetCache<TemplateInfo>(cacheKey);

			if (templateInfo == null)
			{
				templateInfo = new TemplateInfo(pathAndName,parse);
				DataCache.SetCache(cacheKey,templateInfo,new DNNCacheDependency(pathAndName));
			}

			return templateInfo;

		}

		/// <summary>
		/// Each token's output is added to one container control in template order. A null
		/// templateInfo gives a container holding only a generic error message. An unparsed
		/// TemplateInfo has no token list and gives an empty container.
		/// </summary>
		public static System.Web.UI.Control ParseTemplate<T>(TemplateInfo templateInfo,IModuleControl parentModule,ProcessTokenDelegate processTokenDelegate, T templateData = null)
			where T:class
		{
			Control baseControl = new Control();
			Control childControl;
			if (templateInfo != null)
			{
				List<Token> tokenList = templateInfo.Tokens();
				if (tokenList != null)
				{
					foreach (Token token in tokenList)
					{
						// check for empty value
						string tokenValue = token.Value;
						// Empty segments, such as the one between two adjacent brackets, and
						// entries for which Token found no value are skipped.
						if (string.IsNullOrEmpty(tokenValue))
							continue;

						if (tokenValue.StartsWith("RAZOR:"))
						{
							IDictionary<string,object> razdata = new Dictionary<string,object>();
							// The template data goes into the Razor model under the key 'Data'
							// when there is any.
							if (templateData != null)
								razdata.Add("Data",templateData);
							baseControl.Controls.Add(ProcessRazorToken(tokenValue,parentModule,processTokenDelegate,razdata));
						}
						else
						{
							// Text segments reach the delegate too, so it must return unknown
							// input unchanged for plain text to appear; a null result renders as
							// nothing.
							childControl = new Literal
							{
								Text = processTokenDelegate(tokenValue,templateData) ?? string.Empty
							};

							if (childControl != null)
							{
								// For '[NAME::Visible=false]' the token value is 'NAME', and
								// 'Visible=false' is applied to the Literal.
								string[] properties = token.Properties;
								if (properties != null)
								{
									foreach (string keyValuePair in properties)
									{
										childControl = setProperty(childControl,keyValuePair);
									}
								}
								baseControl.Controls.Add(childControl);
							}
						}
					}
				}
			}
			else
			{
				string errorMessage = "an error has occured";
				childControl = new LiteralControl(errorMessage);
				baseControl.Controls.Add(childControl);
			}
			return baseControl;
		}

		/// <summary>
		/// Returns the file names of the razor scripts in the given folder.
		/// </summary>
		/// <param name="folder">The folder to search in.</param>
		/// <returns>The script file names.</returns>
		public static IList<string> GetRazorScripts(string folder)
		{
			if (Directory.Exists(folder))
				return Directory.GetFiles(folder).Select(f => new FileInfo(f).Name).ToList<string>(); 
			return new List<string>();
		}

		/// <summary>
		/// Renders a razor script with the given data object.
		/// </summary>
		/// <param name="moduleControl">The module from where this is rendered.</param>
		/// <param name="scriptPathAndFileName">The file path and name of the script to render.</param>
		/// <param name="modelData">The data to send to the model.</param>
		/// <returns>The control to render.</returns>
		public static LiteralControl RenderRazorScript(IModuleControl moduleControl,string scriptPathAndFileName,ExpandoObject modelData)
		{
			try
			{
				
				RazorEngine engine;
				if (moduleControl != null)
				{
					engine = new RazorEngine(scriptPathAndFileName, moduleControl.ModuleContext, moduleControl.LocalResourceFile);    
				}
				else
				{
					engine = new RazorEngine(scriptPathAndFileName, null, "");
				}
				

				StringWriter sw = new StringWriter();
				
				engine.Render<object>(sw, modelData);
				return new LiteralControl(sw.ToString());
			}
			catch (Exception ex)
			{
				CVLog.Error(ex);
				Exceptions.LogException(ex);
				return new LiteralControl("Error rendering razor script");
			}
		}

		/// <summary>
		/// Expects 'RAZOR:script,TOKEN1,TOKEN2'. Substring(6) drops the 'RAZOR:' prefix, and the
		/// first comma part names a file in the Scripts folder. Each further part is resolved by
		/// the delegate and stored in the model under its trimmed name. For 'RAZOR:list.cshtml,
		/// EVENTNAME' the model gets EVENTNAME plus Data.
		/// </summary>
		private static Control ProcessRazorToken(string tokenValue,IModuleControl moduleControl,ProcessTokenDelegate processTokenDelegate,IDictionary<string,object> data = null)
		{
			try
			{
				string template = tokenValue.Substring(6).Split(',').First();
				var additionalTokens = tokenValue.Substring(6).Split(',').Skip(1);
				dynamic model = new ExpandoObject();
				IDictionary<string,object> modelDictionary = model as IDictionary<string,object>;

				if (additionalTokens.Count() > 0)
				{
					foreach (var addtionalToken in additionalTokens)
					{
						string addtionalValue = null;
						if (processTokenDelegate != null)
						{
                            object templateData = null;
                            if (data.ContainsKey("Data"))
                            {
                                templateData = data["Data"];
                            }

							addtionalValue = processTokenDelegate(addtionalToken.Trim(),templateData);
						}
						if (addtionalValue != null)
						{
							modelDictionary.Add(addtionalToken.Trim(),addtionalValue);
						}
					}
				}

				if (data != null)
				{
					foreach (KeyValuePair<string,object> pair in data)
					{
						// Add throws on a repeated key, such as a token also named 'Data', and the
						// catch below then returns the error text instead of the script.
						modelDictionary.Add(pair.Key,pair.Value);
					}
				}


				string folder = "~/DesktopModules/EventPlannerModule/Template/Scripts/";

				var control = RenderRazorScript(moduleControl,folder + template,model);

				return control;
			}
			catch (Exception ex)
			{
				CVLog.Error(ex);
				Exceptions.LogException(ex);
				return new Literal
				{
					Text = "Error rendering razor script token"
				};
			}

		}

		public static string CalculateRazorScriptPath(string scriptName)
		{
			// Builds the app-relative path of a script in the same Scripts folder that
			// ProcessRazorToken uses, in lower case.
			return string.Format("~/desktopmodules/eventplannermodule/template/scripts/{0}",scriptName);
		}

		/// <summary>
		/// Takes 'Name=Value', finds a public property of that name on the control and converts the
		/// value by the property's type name. Unknown names and types not listed are left
		/// untouched. A pair without '=' makes parts[1] throw, and only the text before a second
		/// '=' is used as the value.
		/// </summary>
		private static Control setProperty(Control control,string keyValuePair)
		{
			string[] parts = keyValuePair.Split('=');
			string propertyName = parts[0];
			string value = parts[1];

			PropertyInfo compProp = control.GetType().GetProperty(propertyName);

			if (compProp != null)
			{
				object value2cast = null;

				switch (compProp.PropertyType.Name)
				{
					case "Boolean":
						value2cast = Convert.ToBoolean(value);
						break;
					case "Color":
						ColorConverter converter = new ColorConverter();
						value2cast = converter.ConvertFrom(value);
						break;
					case "CssStyleCollection":
						// Styles are read from the raw pair, between the first quote and the last
						// character: 'Style="color:red;width:5px"' becomes the entries color=red
						// and width=5px, added in place.
						int start = keyValuePair.IndexOf('"') + 1;
						var stylesAndValues = keyValuePair.Substring(start,keyValuePair.Length - start - 1).Replace(':','=').Split(';');
						foreach (string styleAndvalue in stylesAndValues)
						{
							if (styleAndvalue.Length > 0)
							{
								var styleNameAndStyle = styleAndvalue.Split('=');
								string styleName = styleNameAndStyle[0].Trim();
								string styleValue = styleNameAndStyle[1].Trim();
								CssStyleCollection styles = (CssStyleCollection)compProp.GetValue(control,null);
								styles.Add(styleName,styleValue);
							}
						}
						break;
					case "Int32":
						value2cast = Convert.ToInt32(value);
						break;
					case "Unit":
						UnitConverter unitConverter = new UnitConverter();
						value2cast = unitConverter.ConvertFromString(value);
						break;
					case "String":
						value2cast = value;
						break;
					default:
						break;

				}
				if (value2cast != null)
					compProp.SetValue(control,value2cast,null);
			}

			return control;

		}

	}
}

/*
 * Loads a template file, or takes template text, and when asked splits it into the Token list that
 * TemplateController.ParseTemplate walks. Splitting on '[' and ']' alternates text and token
 * entries: 'Hi [NAME]!' gives 'Hi ', 'NAME' and '!'. Unparsed templates read from a file keep
 * Content but have a null token list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace EventPlannerModule.BLL.TemplateEngine
{
	public class TemplateInfo
	{
		private string name = string.Empty;
		private string path = string.Empty;
		private string content = string.Empty;
		private List<Token> tokens = null;

		public TemplateInfo(string file,bool parse)
		{
			if (File.Exists(file))
			{
				string templateContent;

				FileInfo fileInfo = new FileInfo(file);

				using (StreamReader reader = new StreamReader(fileInfo.FullName))
				{
					templateContent = reader.ReadToEnd();
					reader.Close();
				}

				name = fileInfo.Name;
				path = fileInfo.FullName;

				if (parse)
				{
					content = ParseCondition(templateContent);

					string[] tokenArray = content.Split('[',']');
					tokens = new List<Token>(tokenArray.Length);
					foreach (string tokenString in tokenArray)
					{
						Token token = new Token(tokenString);
						tokens.Add(token);
					}
				}
				else
					content = templateContent;
			}
			else
				throw new Exception("file not found");
		}

		/// <summary>
		/// Text given directly is always parsed into tokens and leaves Name and Path empty.
		/// </summary>
		public TemplateInfo(string templateContent)
		{
			content = ParseCondition(templateContent);

			string[] tokenArray = content.Split('[',']');
			tokens = new List<Token>(tokenArray.Length);
			foreach (string tokenString in tokenArray)
			{
				Token token = new Token(tokenString);
				tokens.Add(token);
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public string Path
		{
			get
			{
				return path;
			}
		}

		public string Content
		{
			get
			{
				return content;
			}
		}

		public List<Token> Tokens()
		{
			return tokens;
		}

		/// <summary>
		/// Line breaks are swapped for 'þ' and back again, so they come out unchanged, and the net
		/// effect is that any 'þ' already in the text becomes Environment.NewLine.
		/// </summary>
		private string ParseCondition(string fileContent)
		{
			string symbol = 'þ'.ToString();
			string output = fileContent.Replace(Environment.NewLine,symbol);
			return output.Replace(symbol,Environment.NewLine);
		}
	}
}

/*
 * Splits one bracketed segment at each '::' into a value and its property pairs:
 * 'NAME::Visible=false::Text=x' gives the value 'NAME' and the properties 'Visible=false' and
 * 'Text=x'. An empty first part leaves both null.
 */
namespace EventPlannerModule.BLL.TemplateEngine
{
	public class Token
	{
		private string value;
		private string[] properties;

		public Token(string content)
		{
			char breaker = 'þ';
			string[] content_array = content.Replace("::",breaker.ToString()).Split(breaker);
			if (content_array[0].Length > 0)
			{
				value = content_array[0];

				if (content_array.Length > 1)
				{
					properties = new string[content_array.Length - 1];

					for (int index = 1; index < content_array.Length;index++)
					{
						properties[index - 1] =	content_array[index];	
					}
				}
			}
		}

		public string Value
		{
			get
			{
				return value;
			}
		}

		public string[] Properties
		{
			get
			{
				return properties;
			}
		}

	}
}

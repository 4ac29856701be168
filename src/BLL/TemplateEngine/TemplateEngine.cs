using System;
using System.Web;

namespace EventPlannerModule.BLL.TemplateEngine
{
    /// <summary>
    /// Delegate for processing a single token in the template
    /// </summary>
    /// <param name="tokenName">Name of the token with the brackets trimmed off</param>
    /// <param name="data">Custom data object containing any data to help process the token</param>
    /// <returns></returns>
    public delegate string ProcessTokenDelegate(string tokenName, object data);
}

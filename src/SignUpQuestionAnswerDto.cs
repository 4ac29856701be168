using System;
using DotNetNuke.Entities.Users;
using DotNetNuke.Entities.Portals;
using System.Web;


namespace EventPlannerModule
{
    /// <summary>
    /// dropdown list item to show possible answers for a sign up question.
    /// if linked question is not empty then we need a javascript on change event to
    /// enable / disable the answer id.
    /// </summary>
    public class SignUpQuestionAnswerDto
    {
        public int AnswerId { get; set; }
        public int LinkedQuestionId { get; set; }
        public string Answer { get; set; }

        /// <summary>
        /// what is the jquery selector to pass into the enable / disable function on change
        /// of the dropdown
        /// </summary>
        public string LinkedInputElementId
        {
            get
            {
                return String.Format(".SignUpQuestion{0}", LinkedQuestionId);
            }
        }
    }
}

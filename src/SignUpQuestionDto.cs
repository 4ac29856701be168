using System;
using DotNetNuke.Entities.Users;
using DotNetNuke.Entities.Portals;
using System.Web;


namespace EventPlannerModule
{
    /// <summary>
    /// dto object for sign up question, stores possible answers aswell
    /// </summary>
    public class SignUpQuestionDto
    {
        public bool Mandatory { get; set; }
        public string QuestionName { get; set; }
        public int QuestionId { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// this is used for the on change function when the question has a linking question id
        /// </summary>
        public string InputElementId
        {
            get
            {
                return String.Format(".SignUpQuestion{0}", QuestionId);
            }
        }

        public SignUpQuestionAnswerDto[] PossibleAnswers { get; set; }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Web;
using EventPlannerModule.BLL;

namespace EventPlannerModule.Model.SignUpToEvent
{
    /// <summary>
    /// A question put to attendees when they register. EventId holds the event's id, minus the module id
    /// for a question asked at every event of the module, or -1 for a question of a template (TemplateId).
    /// </summary>
    public class EventSignUpQuestion
    {
        private List<EventSignUpQuestionOption> questionOptions;

        public int SignUpQuestionId { get; set; }
        public int EventId { get; set; }
        public string QuestionName { get; set; }
        public string ControlType { get; set; }
        public bool IsRequired { get; set; }
        public int SortOrder { get; set; }
        public int AskQuestionToId { get; set; }
        public bool DefaultSelectOption { get; set; }
        public int? TemplateId { get; set; }

        /// <summary>
        /// The answers that can be given, in sort order
        /// </summary>
        public IList<EventSignUpQuestionOption> QuestionOptions
        {
            get
            {
                if (questionOptions == null)
                    questionOptions = SqlDataProvider.GetAllSignUpQuestionOptions(SignUpQuestionId).OrderBy(x => x.SortOrder).ToList();
                return questionOptions;
            }
        }

        public int Save()
        {
            if (SignUpQuestionId > 0)
            {
                SqlDataProvider.UpdateEventSignUpQuestion(this);
                return SignUpQuestionId;
            }
            return SignUpQuestionId = SqlDataProvider.InsertEventSignUpQuestion(this);
        }

        public void Delete()
        {
            DeleteAllQuestionOptions();
            SqlDataProvider.DeleteSignUpQuestion(SignUpQuestionId);
        }

        public void DeleteAllQuestionOptions()
        {
            SqlDataProvider.DeleteAllEventSignUpQuestionOptions(SignUpQuestionId);
            questionOptions = null;
        }

        /// <summary>
        /// A required question must be answered unless an option of another question links to it, in which case
        /// only once one of those options has been chosen among the answers so far.
        /// </summary>
        public bool DoesQuestionNeedToBeAnswered(IList<SignUpQuestionInfo> answers, IList<EventSignUpQuestion> questions)
        {
            if (!IsRequired)
                return false;
            var linkingOptionIds = questions.SelectMany(q => q.QuestionOptions)
                .Where(o => o.LinkedQuestionId == SignUpQuestionId).Select(o => o.SignUpQuestionOptionId).ToList();
            return linkingOptionIds.Count == 0
                || answers.Any(a => a.Answers.Any(o => linkingOptionIds.Contains(o.EventSignUpQuestionOptionId)));
        }

        public static EventSignUpQuestion GetSignUpQuestionById(int signUpQuestionId)
        {
            return SqlDataProvider.GetEventSignUpQuestion(signUpQuestionId);
        }

        /// <summary>
        /// The questions kept under the given EventId: minus the module id for the module's global questions
        /// </summary>
        public static IList<EventSignUpQuestion> GetAllGlobalEventSignUpQuestions(int eventId, bool useCache)
        {
            return SqlDataProvider.GetAllEventSignUpQuestions(eventId, useCache);
        }

        /// <summary>
        /// The questions of the same event or template that an option can link to, less the question itself
        /// </summary>
        public static IList<EventSignUpQuestion> GetAllQuestionsCanBeLinkedTo(int eventId, int? templateId, int signUpQuestionId)
        {
            var questions = templateId.HasValue
                ? SqlDataProvider.GetAllTemplateUpQuestions(templateId.Value)
                : SqlDataProvider.GetAllEventSignUpQuestions(eventId, false);
            return questions.Where(x => x.SignUpQuestionId != signUpQuestionId).ToList();
        }
    }

    /// <summary>
    /// One answer a sign-up question offers, with what choosing it adds to the booking's cost
    /// </summary>
    public class EventSignUpQuestionOption
    {
        public int SignUpQuestionOptionId { get; set; }
        public int SignUpQuestionId { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
        public decimal PriceAdjustment { get; set; }
        public int Capacity { get; set; }
        public int? LinkedQuestionId { get; set; }

        public void Save()
        {
            SqlDataProvider.InserEventSignUpQuestionOption(this);
        }

        public string PriceAdjustmentToString(EventSettings settings)
        {
            return string.Format("(+{0})", PriceAdjustment.ToString("C", settings.LocalFormat));
        }

        public string OptionDisplayName(EventSettings settings)
        {
            return PriceAdjustment > decimal.Zero ? string.Format("{0} {1}", Name, PriceAdjustmentToString(settings)) : Name;
        }
    }

    /// <summary>
    /// A question as answered on a booking; kept serialised in the booking or its guest
    /// </summary>
    public class SignUpQuestionInfo
    {
        public SignUpQuestionInfo()
        {
            Answers = new List<EventSignUpQuestionOptionInfo>();
        }

        public int EventSignUpQuestionId { get; set; }
        public string QuestionName { get; set; }
        public List<EventSignUpQuestionOptionInfo> Answers { get; set; }

        public decimal AggregatedPriceIncrease()
        {
            return Answers.Sum(x => x.PriceAdjustment);
        }

        public string HTMLFormattedAnswers()
        {
            return string.Format("<strong>{0}</strong>: {1}", HttpUtility.HtmlEncode(QuestionName),
                HttpUtility.HtmlEncode(string.Join(", ", Answers.Select(x => x.UserSelectedValue))));
        }

        public string PlainTextFormattedAnswers(bool includeQuestionName = true)
        {
            var answers = string.Join(", ", Answers.Select(x => x.UserSelectedValue));
            return includeQuestionName ? string.Format("{0}: {1}", QuestionName, answers) : answers;
        }
    }

    /// <summary>
    /// The option an attendee chose, or the text they entered, with the price it added
    /// </summary>
    public class EventSignUpQuestionOptionInfo
    {
        public string UserSelectedValue { get; set; }
        public int EventSignUpQuestionOptionId { get; set; }
        public decimal PriceAdjustment { get; set; }
    }
}

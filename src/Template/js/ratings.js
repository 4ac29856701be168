// The review form of the AddNewEventReview page: its save link calls SaveReview(eventId), which sends the name, the
// rating and the text to the module's handler (eventPlannerAjax, from AjaxCommonMethods). A saved review waits for
// moderation; a refused one shows the handler's message.
function SaveReview(eventId) {
    var form = jQuery('.eventReviewForm');
    var request = eventPlannerRequest('save_review', eventId);
    request.reviewer = form.find('.reviewUsername').val();
    request.review = form.find('.reviewText').val();
    request.rating = form.find('input[name=reviewRating]:checked').val() || '';
    jQuery.post(eventPlannerAjax.handler, request, function (answer) {
        if (answer.result) {
            form.hide();
            jQuery('.reviewAdded').show();
        } else {
            form.find('.reviewMessage').text(answer.message).show();
        }
    }, 'json');
}

// The booking managers' editing of a booking's booker or attendee (guestId 0 is the booker): loads the person's
// details, answers and the booking's subtotal into a dialog, saves them (the handler re-computes the tax when the
// subtotal changes), and removes an attendee (one place fewer). ctx: { handler, portalId, moduleId, tabModuleId, language }.
var EventPlannerBookingAdmin = (function ($) {
    var fields = { title: 'Title', firstName: 'FirstName', surname: 'Surname', companyName: 'CompanyName', address1: 'Address1', address2: 'Address2',
        city: 'City', state: 'Region', zipCode: 'Zipcode', country: 'Country', phone: 'PhoneNumber', mobile: 'MobileNumber', fax: 'Fax', Email: 'Email', Subtotal: 'Subtotal' };
    function request(ctx, action, bookingId, guestId, extra) {
        return $.extend({ action: action, bookingId: bookingId, guestId: guestId, portalId: ctx.portalId, moduleId: ctx.moduleId,
            tabModuleId: ctx.tabModuleId, language: ctx.language }, extra);
    }
    function edit(ctx, bookingId, guestId, done) {
        $.post(ctx.handler, request(ctx, 'admin_customer_booking_get', bookingId, guestId), function (booking) {
            var form = $('<form class="eventPlannerBookingEditor"></form>');
            $.each(fields, function (name, property) {
                if (name === 'Subtotal' && guestId > 0) return;
                form.append($('<label></label>').text(property)).append($('<input type="text" />').attr('name', name).val(booking[property]));
            });
            $.each(booking.SignUpQuestions || [], function (i, question) {
                $.each(question.Answers, function (j, answer) {
                    form.append($('<label></label>').text(question.QuestionName))
                        .append($('<input type="text" class="answer" />').attr('data-id', answer.EventSignUpQuestionOptionId).val(answer.UserSelectedValue));
                });
            });
            form.dialog({ modal: true, width: 420, title: booking.StartDate, buttons: { Save: function () {
                var values = { answers: JSON.stringify(form.find('.answer').map(function () { return { Id: $(this).data('id'), Answer: $(this).val() }; }).get()) };
                form.find('input[name]').each(function () { values[this.name] = $(this).val(); });
                if (guestId > 0) values.Subtotal = booking.Subtotal;
                $.post(ctx.handler, request(ctx, 'admin_customer_booking_update', bookingId, guestId, values), function (result) {
                    form.dialog('close');
                    if (done) done(result.result);
                }, 'json');
            } } });
        }, 'json');
    }
    function deleteAttendee(ctx, bookingId, guestId, done) {
        $.post(ctx.handler, request(ctx, 'admin_customer_booking_delete_attendee', bookingId, guestId), function () { if (done) done(true); });
    }
    return { edit: edit, deleteAttendee: deleteAttendee };
})(jQuery);

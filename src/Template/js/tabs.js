// Tabs: each "ul.tabs" link (href="#name") shows the ".tab_content" of that id or class and hides the others; the page's
// address (#name) chooses the first one shown.
jQuery(function ($) {
    $('ul.tabs').each(function () {
        var links = $(this).find('a[href^="#"]'), contents = $(this).nextAll('.tab_container').first().children('.tab_content');
        function show(name) {
            var link = links.filter('[href="' + name + '"]');
            if (link.length == 0) link = links.first();
            name = link.attr('href').substring(1);
            links.parent().removeClass('active');
            link.parent().addClass('active');
            contents.hide().filter(function () { return this.id == name || $(this).hasClass(name); }).show();
        }
        links.click(function () { show($(this).attr('href')); return false; });
        show(window.location.hash);
    });
});

// The preview page's script: a click marks an item or unmarks it, the select button marks all (or
// none when all are marked), and the send button copies the marked items' addresses, one a line.
$(function () {
  var $items = $('ul li');
  function count() {
    $('.send').attr('data-counter', $items.filter('.selected').length);
  }
  $items.on('click', function () {
    $(this).toggleClass('selected');
    count();
  });
  $('.select').on('click', function () {
    $items.toggleClass('selected', $items.not('.selected').length > 0);
    count();
  });
  new ClipboardJS('.send', {
    text: function () {
      return $items.filter('.selected').find('img').map(function () {
        return this.alt;
      }).get().join('\r\n');
    }
  });
});

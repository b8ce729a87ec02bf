var loadNewsletters = () => cmsKitProAdmin('GET', 'newsletter', $('#AdvancedFilterSection :input').serialize()).then(newsletters => $('#NewslettersTable')
    .html($('<tbody>').append(newsletters.map(newsletter => $('<tr>').append(Object.values(newsletter).map(text => $('<td>').text(text)))))));
$('#SearchButton').click(loadNewsletters).click();

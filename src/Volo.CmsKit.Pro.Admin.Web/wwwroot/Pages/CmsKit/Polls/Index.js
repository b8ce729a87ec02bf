var loadPolls = () => cmsKitProAdmin('GET', 'polls', $('#Filter').serialize()).then(polls => $('#PollTable').html($('<tbody>').append(polls.map(poll => $('<tr>')
    .append($('<td>').text(poll.question), $('<td>').text(poll.code), $('<td>').append($('<button class="btn btn-link">Edit</button>').click(() => editModal(poll, loadPolls))))))));
$('#RefreshFilterButton').click(loadPolls).click();
$('#NewPollButton').click(() => createModal(loadPolls));

function editModal(poll, saved) {
    var options = [...poll.options];
    var dialog = $(`<dialog><form method="dialog"><input class="form-control" placeholder="Question" required><input class="form-control" placeholder="Code" required>
        <ul></ul><button type="button" class="btn btn-secondary">Add option</button> <button class="btn btn-primary" value="1">Save</button></form></dialog>`).appendTo('body');
    var [question, code] = dialog.find('input').toArray();
    var list = () => dialog.find('ul').empty().append(options.map((text, i) => $('<li>').text(text).click(() => edit(i))));
    var edit = i => editTextModal(options[i], text => {
        options[i] = text;
        list();
    });
    question.value = poll.question || '';
    code.value = poll.code || '';
    question.oninput = () => code.value = slugify(question.value, { lower: true });
    dialog.find('[type=button]').click(() => edit(options.length));
    dialog.on('close', () => dialog.remove()[0].returnValue && cmsKitProAdmin(poll.id ? 'PUT' : 'POST', 'polls/' + (poll.id || ''),
        JSON.stringify({ question: question.value, code: code.value, options })).then(saved));
    list();
    dialog[0].showModal();
}

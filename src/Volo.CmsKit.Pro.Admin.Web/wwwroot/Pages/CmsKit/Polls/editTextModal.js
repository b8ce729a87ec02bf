function editTextModal(text, saved) {
    text = prompt('Option', text);
    if (text) saved(text);
}

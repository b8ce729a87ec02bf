$(function () {
    var uppy = new Uppy.Uppy({ restrictions: { allowedFileTypes: ['.csv'] } }).use(Uppy.Dashboard)
        .use(Uppy.XHRUpload, { endpoint: '/api/cms-kit-admin/newsletter/import-csv', fieldName: 'file' })
        .on('complete', loadNewsletters);
    $('#FromCsvButton').click(() => uppy.getPlugin('Dashboard').openModal());
});

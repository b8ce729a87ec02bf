var cmsKitProAdmin = (type, url, data) => $.ajax({ type, url: '/api/cms-kit-admin/' + url, data, contentType: 'application/json' });

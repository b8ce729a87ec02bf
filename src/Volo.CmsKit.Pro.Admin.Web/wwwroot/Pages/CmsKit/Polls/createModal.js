var createModal = saved => editModal({ options: [] }, saved);

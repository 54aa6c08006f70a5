// Namespaces that the files name in their using lines; no class of this library fills them yet.
namespace JalneNia.CommonClasses.Validation { }
namespace JalneNia.CommonClasses.MappingContracts { }
namespace JalneNia.CommonClasses.NonProxyObjects { }
namespace JalneNia.CommonClasses.Interface { }
namespace JalneNia.CommonClasses.Helper { }

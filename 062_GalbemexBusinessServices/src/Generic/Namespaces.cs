// Namespaces that files of this part name in using lines and that hold no type of their own.
namespace Galbemex.BusinessServices.Metadata { }
namespace Galbemex.BusinessModel.Generic { }
namespace Cloud.Common.Shared.Tracing { }

// Namespaces that files of this assembly import but that hold none of the types they use:
// declared here so that their using directives resolve.
namespace ixroRa.Common.Framework.Narzedzia { }
namespace ixroRa.Common.Framework.Extensions { }
namespace ixroRa.Common.Framework.Models { }
namespace ixroRa.Common.Framework.App { }
namespace ixroRa.Common.Models.ParametryArchiwumReader { }
namespace ixroRa.Common.Models.DB { }
namespace ixroRa.Common.Utils.FileImportExport { }
namespace ixroRa.Common.Utils.SqlExtensions { }
namespace ixroRa.Common.Utils.Data { }
namespace ixroRa.Common.Utils.dane { }
namespace ixroRa.Common.Utils.ReportService { }
namespace ixroRa.Common.Exceptions { }

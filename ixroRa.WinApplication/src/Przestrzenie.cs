// Namespaces that files of ixroRa.WinApplication import (using) but from which they take no type;
// their own classes did not come with the first commit. Declared empty so the imports resolve.
namespace ixroRa.WinApplication.Controls { }
namespace ixroRa.WinApplication.Controls.Dialogs { }
namespace ixroRa.WinApplication.Helpers { }
namespace ixroRa.WinApplication.Utils { }
namespace ixroRa.WinApplication.ManageFile { }
namespace ixroRa.WinApplication.Services.Proxy { }
namespace ixroRa.WinApplication.Extentions { }
namespace ixroRa.WinApplication.Framework.Helpers { }
namespace ixroRa.WinApplication.Framework.Extensions { }
namespace ixroRa.WinApplication.Framework.Utils { }
namespace ixroRa.Common.Utils.Extensions { }
namespace ixroRa.Common.Utils.ViewModelCommon { }
namespace ixroRa.Common.Utils.MVVM { }
namespace ixroRa.Common.Utils.Log { }
namespace ixroRa.Common.FENTALIN.Messages { }
namespace KOLEx2NET { }
namespace KOLEx2NETUI { }
namespace ObslugaKOLEx2NET { }

// Namespaces that files import and use nothing from.
namespace NDebugLog { }
namespace SDATA { }
namespace NUtil { }
namespace NSDefine { }
namespace GameMessage.Private { }
namespace SERVICE { }
namespace SERVICE.STRING { }
namespace SERVER { }
namespace SERVER_DATA { }
namespace NrCommand { }
namespace NrInterface { }
namespace AStarPath { }
namespace ErrorCode.ERROR_CODE { }
namespace PD.Quest { }

// Namespaces that the product's files import with `using` but from which they use no type. One
// empty type keeps each namespace present in this assembly, so those imports resolve.

namespace CommonUtils { internal static class NamespaceAnchor { } }
namespace CommonUtils.FittingRuleCalculator { internal static class NamespaceAnchor { } }
namespace CommonUtils.FittingRuleCalculator.GearCalculator { internal static class NamespaceAnchor { } }
namespace CommonUtils.Language { internal static class NamespaceAnchor { } }
namespace CommonUtils.MachineConfig { internal static class NamespaceAnchor { } }
namespace CommonUtils.ScanProfile { internal static class NamespaceAnchor { } }
namespace GearMaster { internal static class NamespaceAnchor { } }
namespace GearMaster.Tools { internal static class NamespaceAnchor { } }
namespace GearMaster.Models.MoveModel { internal static class NamespaceAnchor { } }
namespace GearMaster.Models.MoveModel.PrMath { internal static class NamespaceAnchor { } }
namespace GearMeasurement.Enum { internal static class NamespaceAnchor { } }
namespace GearMeasurement.Evaluation.Tools { internal static class NamespaceAnchor { } }
namespace GearUtilities { internal static class NamespaceAnchor { } }
namespace GearUtilites { internal static class NamespaceAnchor { } }
namespace PCDLib { internal static class NamespaceAnchor { } }
namespace Infrastructure.CurveFitRule { internal static class NamespaceAnchor { } }
namespace EmitLibrary { internal static class NamespaceAnchor { } }
namespace CommunicateTest { internal static class NamespaceAnchor { } }
namespace GearCpkMeasuring.Models { internal static class NamespaceAnchor { } }
namespace MeasureApp.DictionaryData { internal static class NamespaceAnchor { } }
namespace MeasureApp.MeasureTask { internal static class NamespaceAnchor { } }
namespace MeasureApp.Interfaces.Services { internal static class NamespaceAnchor { } }
namespace MeasureApp.Interfaces.Core.Constants { internal static class NamespaceAnchor { } }

// Stand-in for the Delphi for .NET runtime: one placeholder per unit-name namespace, so that `using` finds it.
namespace Borland.Delphi.System { internal static class Placeholder { } }
namespace Borland.Delphi.Classes { internal static class Placeholder { } }
namespace Borland.Delphi.Activex { internal static class Placeholder { } }
namespace Borland.Delphi.Types { internal static class Placeholder { } }
namespace Borland.Delphi.Forms { internal static class Placeholder { } }
namespace Borland.Delphi.Graphics { internal static class Placeholder { } }
namespace Borland.Delphi.Windows { internal static class Placeholder { } }
namespace Borland.Vcl.SysUtils { internal static class Placeholder { } }
namespace Borland.Vcl.Graphics { internal static class Placeholder { } }
namespace Borland.Vcl.Jpeg { internal static class Placeholder { } }
namespace Borland.Vcl.Types { internal static class Placeholder { } }
namespace Borland.Vcl.XMLDoc { internal static class Placeholder { } }
namespace Borland.VCL { internal static class Placeholder { } }
namespace Borland.VclRtl { internal static class Placeholder { } }

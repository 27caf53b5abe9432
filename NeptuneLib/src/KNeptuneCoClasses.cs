using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The test assembly drives the internal event providers against a managed connection point container.
[assembly: InternalsVisibleTo("ScientificComputing.Tests")]

namespace NeptuneLib
{
    /// <summary>
    /// Coclass interfaces: each carries its default interface's Guid, so "new KNeptuneDriver()" creates the
    /// coclass named in CoClass, and exposes the events through the matching _Event interface.
    /// </summary>
    [ComImport, Guid("AA7BFCA1-ABCC-4FBB-81CC-4483AA1EDC9B"), CoClass(typeof(KNeptuneDriverClass))]
    public interface KNeptuneDriver : IKNeptuneDriver, _IKNeptuneDriverEvents_Event
    {
    }

    [ComImport, Guid("0B7711F9-A84C-455C-AA2F-ED7FEB2F2C20"), CoClass(typeof(KNeptunePublicClass))]
    public interface KNeptunePublic : IKNeptunePublic, _IKNeptunePublicEvents_Event
    {
    }

    [ComImport, Guid("E2D49BA0-3127-4281-B87D-B036BADBE355"), CoClass(typeof(KNeptuneRotaryClass))]
    public interface KNeptuneRotary : IKNeptuneRotary, _IKNeptuneRotaryEvents_Event
    {
    }

    [ComImport, Guid("4151C55E-9F6D-4574-B10B-63ED53F4CB46"), CoClass(typeof(KNeptuneServerClass))]
    public interface KNeptuneServer : IKNeptuneServer, _IKNeptuneServerEvents_Event
    {
    }

    /// <summary>
    /// Event interfaces of the coclasses. They declare no events: the providers expose add_/remove_ as plain
    /// methods, and ComEventInterface names the source interface and provider that serve them.
    /// </summary>
    [ComEventInterface(typeof(_IKNeptuneDriverEvents), typeof(_IKNeptuneDriverEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IKNeptuneDriverEvents_Event
    {
    }

    [ComEventInterface(typeof(_IKNeptunePublicEvents), typeof(_IKNeptunePublicEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IKNeptunePublicEvents_Event
    {
    }

    [ComEventInterface(typeof(_IKNeptuneRotaryEvents), typeof(_IKNeptuneRotaryEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IKNeptuneRotaryEvents_Event
    {
    }

    [ComEventInterface(typeof(_IKNeptuneServerEvents), typeof(_IKNeptuneServerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IKNeptuneServerEvents_Event
    {
    }
}

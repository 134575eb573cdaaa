// These IIDs are not taken from a type library: each interface here got a new one.
namespace WPP
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The base of the dispatch objects in this assembly. It declares no members, since each
    /// interface that extends it declares the base members again in its own first slots.
    /// </summary>
    [ComImport, Guid("B4D94A6C-B63C-47AE-80FF-15B908322E28"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IKsoDispObj
    {
    }

    /// <summary>
    /// The interfaces below are only named as property and parameter types, so none of their
    /// members is declared; they are dispatch-only, and a late-bound caller still reaches every
    /// member of the object.
    /// </summary>
    [ComImport, Guid("7E1FAE59-FF3B-44DB-8956-CD1D6BAC74A9"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Selection
    {
    }

    [ComImport, Guid("8B098868-0A75-4282-84A7-1A6D4F1B4847"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface View
    {
    }

    [ComImport, Guid("D9AC8E70-C4F8-4406-AE77-1188A53366FA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
    }

    [ComImport, Guid("44DD8C07-4697-46F0-959F-2370ADB7CF06"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Timing
    {
    }

    [ComImport, Guid("D27F1679-102D-414B-BA02-2DF7ADEDB2FF"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ColorFormat
    {
    }

    [ComImport, Guid("E67950A7-F6F5-4C8B-963D-358012507FB3"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SoundEffect
    {
    }

    [ComImport, Guid("E62DA7C2-0A67-4CC6-8ECB-B8392865B4C3"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shapes
    {
    }

    [ComImport, Guid("DC3E2C36-2223-4EB8-ACBF-706787411636"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HeadersFooters
    {
    }

    [ComImport, Guid("0D21A586-3535-4961-AAE1-88CC30E1DB06"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ColorScheme
    {
    }

    [ComImport, Guid("BF162627-04E5-49A2-A197-0C80E665A6AA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ShapeRange
    {
    }

    [ComImport, Guid("AF4CF246-97D7-4443-9767-4B400DE6FB51"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Master
    {
    }

    [ComImport, Guid("A4043A7A-31FC-49BA-8A86-936A00D899AA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface NamedSlideShows
    {
    }

    /// <summary>
    /// The enums of the interfaces in this assembly. No file uses one of their values, so none is
    /// declared; a value crosses to the application as its plain int.
    /// </summary>
    public enum WpViewType
    {
    }

    public enum WpEntryEffect
    {
    }

    public enum WpAfterEffect
    {
    }

    public enum WpAdvanceMode
    {
    }

    public enum WpTextLevelEffect
    {
    }

    public enum WpTextUnitEffect
    {
    }

    public enum WpSlideLayout
    {
    }

    public enum WpActionType
    {
    }

    public enum WpSlideShowRangeType
    {
    }

    public enum WpSlideShowAdvanceMode
    {
    }

    public enum WpPrintColorType
    {
    }

    public enum WpPlaceholderType
    {
    }

    public enum WpPdfPrintRight
    {
    }

    public enum WpPdfEditRight
    {
    }

    public enum WpPdfCopyRight
    {
    }

    public enum WpParagraphAlignment
    {
    }
}

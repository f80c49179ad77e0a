// Stand-in for the HTML DOM interop of Internet Explorer (the Microsoft.mshtml primary interop
// assembly), which no package registry serves. It declares only the three interfaces and four
// members HtmlOrdboksinnhold calls, with their real interface ids and dispatch ids, so on Windows
// the WebBrowser's document binds to them through IDispatch. Where no such document exists (under
// Mono the WebBrowser has none) the casts give null and the callers skip the highlighting.
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument2
    {
        [DispId(1004)]
        object body { get; }
    }

    [ComImport, Guid("3050F1D8-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLBodyElement
    {
        [DispId(2013)]
        IHTMLTxtRange createTextRange();
    }

    [ComImport, Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLTxtRange
    {
        [DispId(1019)]
        bool findText(string String, int count, int Flags);

        [DispId(1026)]
        void pasteHTML(string html);
    }
}

// Stand-in for the AnyModalEdit editor ActiveX type library (AnyModalEditCtrl2Lib): the
// IWebBrowserSet interface that AxAnyModalEditCtrl2Lib.AxWebBrowserSet calls.
namespace AnyModalEditCtrl2Lib
{
    public interface IWebBrowserSet
    {
        object AddBrowserWindow();

        void RemoveBrowserWindow(object webBrowser);

        void ShowBrowserWindow(object webBrowser);
    }
}

/*
 * Hosts a COM control in Windows Forms and forwards three browser-window calls to its interface.
 * AttachInterfaces stores that interface once the control exists. Until then, or if the cast
 * fails, each forwarding method throws InvalidActiveXStateException instead of calling through.
 */
namespace AxAnyModalEditCtrl2Lib {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    
    
    [System.Windows.Forms.AxHost.ClsidAttribute("{aaaa0da1-7e92-432a-9ccf-3b7836440f7e}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxWebBrowserSet : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Set only in AttachInterfaces. It stays null before the control is created or when the
        /// cast fails.
        /// </summary>
        private AnyModalEditCtrl2Lib.IWebBrowserSet ocx;
        
        /// <summary>
        /// Passes the same class ID as the attribute, without braces, so the base class knows which
        /// COM class to create.
        /// </summary>
        public AxWebBrowserSet() : 
                base("aaaa0da1-7e92-432a-9ccf-3b7836440f7e") {
        }
        
        public virtual object AddBrowserWindow() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBrowserWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result comes back untyped as object, exactly as the interface returns it.
            object ret = this.ocx.AddBrowserWindow();
            return ret;
        }
        
        public virtual void RemoveBrowserWindow(object webBrowser) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveBrowserWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveBrowserWindow(webBrowser);
        }
        
        public virtual void ShowBrowserWindow(object webBrowser) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBrowserWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBrowserWindow(webBrowser);
        }
        
        protected override void AttachInterfaces() {
            // Any exception is caught, which leaves ocx null. Later calls then report the invalid
            // state rather than failing here.
            try {
                this.ocx = ((AnyModalEditCtrl2Lib.IWebBrowserSet)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
}

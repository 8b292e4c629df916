/*
 * Declares a private, parameterless void delegate type for the DocumentProperties form, which is a
 * partial class.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using log4net;
using TORVORIA.BusinessRules.BaseClasses;


namespace TORVORIA.Win.FenreRo.SELNERIO
{
    public partial class DocumentProperties : WinFormBase
    {
        #region delegates
        private delegate void PatientBindingDelegate();
        #endregion
    }
}

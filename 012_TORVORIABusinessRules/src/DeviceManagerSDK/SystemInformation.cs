/*
 * Builds up to two settings wrappers over one COLDMMinozaDeviceInfo: ClassicSystemInformation over
 * the general-menu interface and SystemInformationSinceVer3 over the basic-general-setting
 * interface. Each is created only when the SDK returns a non-zero pointer for its interface ID.
 * Events from the wrappers are re-raised with this object as sender; author-ID changes come from
 * both wrappers, and active-media changes come only from the version-3 one. Callers must
 * null-check both properties, because either wrapper can be absent.
 */
using System;
using System.IO.Ports;
using olydvmgr;
using TORVORIA.BusinessObjects;

namespace DeviceManagerSDK
{
    public class SystemInformation : IDisposable
    {
        /// <summary>
        /// The same interface is handed to both wrappers.
        /// </summary>
        private COLDMMinozaDeviceInfo minozaInterface = null;
        private ClassicSystemInformation classicSystemInfoClass = null;
        private SystemInformationSinceVer3 system3InfoClass = null;
        private RecorderInformation recorderInformationClass = null;

        /// <summary>
        /// ClassicSystemInformationインスタンスへのアクセス用プロパティ
        /// ※※　コンストラクタでの生成に失敗した場合無効（null）
        /// </summary>
        public ClassicSystemInformation classicSystemInfo
        {
            get { return this.classicSystemInfoClass; }
        }

        /// <summary>
        /// SystemInformationSinceVer3インスタンスへのアクセス用プロパティ
        /// ※※　コンストラクタでの生成に失敗した場合無効（null）
        /// </summary>
        public SystemInformationSinceVer3 system3Info
        {
            get { return this.system3InfoClass; }
        }

        /// <summary>
        /// Both creators return early on a null minozaInfo, so both properties stay null in that
        /// case.
        /// </summary>
        public SystemInformation(COLDMMinozaDeviceInfo minozaInfo, RecorderInformation recorderInformation)
        {
            this.minozaInterface = minozaInfo;
            this.recorderInformationClass = recorderInformation;

            // The two creations are independent; a failure in the first does not stop the second.
            CreateClassicSystemInfo();

            CreateSystem3Info();
        }

        private void CreateClassicSystemInfo()
        {
            if (this.minozaInterface == null)
                return;

            IntPtr ptr = IntPtr.Zero;
            COLDMGeneralMenuInfo item = null;
            //=============================================================================
            //SDKからバックアップ値や今の設定値（現在録音機にあるデータではない）を取得しようとすると
            //参照・NULLポインタが帰ってくるので、ポインタが取れた場合だけインスタンスを作る
            //=============================================================================
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMGeneralMenuInfo, out ptr) && ptr != IntPtr.Zero)
            {
                // Turns the raw pointer from QueryODIInterface into a managed COM object for the
                // wrapper constructor.
                item = (COLDMGeneralMenuInfo)System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(ptr);
            }

            if (item != null)
                this.classicSystemInfoClass = new ClassicSystemInformation(this.minozaInterface, item, this.recorderInformationClass);

            if (this.classicSystemInfo != null)
            {
                // Subscribed only after construction succeeds, so no handler is attached to a
                // missing wrapper.
                this.classicSystemInfo.AuthorIDChangeNotify += new ClassicSystemInformation.DelegateAuthorIDChangeNotify(OnChangeAuthorID);
            }
        }

        private void CreateSystem3Info()
        {
            if (this.minozaInterface == null)
                return;

            IntPtr ptr = IntPtr.Zero;
            COLDMBasicGeneralSetting item = null;
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMBasicGeneralSetting, out ptr) && ptr != IntPtr.Zero)
            {
                item = (COLDMBasicGeneralSetting)System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(ptr);
            }

            if (item != null)
                this.system3InfoClass = new SystemInformationSinceVer3(this.minozaInterface, item, this.recorderInformationClass);

            if (this.system3Info != null)
            {
                this.system3Info.AuthorIDChangeNotify += new SystemInformationSinceVer3.DelegateAuthorIDChangeNotify(OnChangeAuthorID);
                // Only the version-3 wrapper supplies active-media changes; the classic one
                // supplies author-ID changes only.
                this.system3Info.ActiveMediaChangeNotify += new SystemInformationSinceVer3.DelegateChangeActiveMedia(OnChangeActiveMedia);
            }
        }


        /// <summary>
        /// SDKから使用可能に設定されているインターフェースへのポインタを取得する
        /// </summary>
        /// <param name="id">要求元IDの指定（GUID）</param>
        /// <param name="ptr">取得したポインタ</param>
        /// <returns>IDからポインタが取れたらtrue / 取れなかったら（ポインタはIntPtr.Zeroの状態）falseが帰ってくる</returns>
        private bool GetInterfaceFromSDK(Guid id, out IntPtr ptr)
        {
            ptr = IntPtr.Zero;
            if (this.minozaInterface == null)
                return false;
            try
            {
                // QueryODIInterface can return a zero pointer without throwing. Both that case and
                // an exception map to false with ptr set to zero.
                this.minozaInterface.QueryODIInterface(ref id, out ptr);
                if (ptr == IntPtr.Zero)
                    return false;

                return true;
            }
            catch (Exception)
            {
                ptr = IntPtr.Zero;
                return false;
            }
        }


        /// <summary>
        /// AuthorID変更されたときのイベント処理デリゲート定義
        /// </summary>
        /// <param name="sender">この処理のコールもとのオブジェクト</param>
        /// <param name="e">AuthorID</param>
        public delegate void DelegateAuthorIDChangeNotify(object sender, AuthorIDChangeEventArgs e);
        /// <summary>
        /// AuthorID変更されたときのイベント処理デリゲート
        /// </summary>
        public event DelegateAuthorIDChangeNotify AuthorIDChangeNotify;
        /// <summary>
        /// AuthorID変更されたときのイベント処理
        /// </summary>
        /// <param name="sender">自オブジェクト</param>
        /// <param name="e">AuthorIDChangeEventArgs(イベント引数)</param>
        private void OnChangeAuthorID(object sender, AuthorIDChangeEventArgs e)
        {
            if (AuthorIDChangeNotify != null)
            {
                // The event arguments are passed on unchanged; only the sender becomes this
                // object.
                AuthorIDChangeNotify(this, e);
            }
        }

        /// <summary>
        /// active mediaが変更された時のイベント処理デリゲート定義
        /// </summary>
        /// <param name="sender">この処理のコールもとのオブジェクト</param>
        /// <param name="e">MediaType</param>
        public delegate void DelegateChangeActiveMedia(object sender, ActiveMediaChangeEventArgs e);
        /// <summary>
        /// active mediaが変更された時のイベント処理デリゲート
        /// </summary>
        public event DelegateChangeActiveMedia ActiveMediaChangeNotify;
        /// <summary>
        /// active mediaが変更された時のイベント処理
        /// </summary>
        /// <param name="sender">自オブジェクト</param>
        /// <param name="e">ActiveMediaChangeEventArgs(イベント引数)</param>
        private void OnChangeActiveMedia(object sender, ActiveMediaChangeEventArgs e)
        {
            if (ActiveMediaChangeNotify != null)
            {
                ActiveMediaChangeNotify(this, e);
            }
        }

        #region IDisposable メンバ

        /// <summary>
        /// The child wrappers are disposed here; minozaInterface and recorderInformationClass are
        /// not.
        /// </summary>
        public void Dispose()
        {
            // Each wrapper is set to null after Dispose, so the properties report absence and a
            // repeated Dispose does nothing.
            if (this.classicSystemInfoClass != null)
            {
                this.classicSystemInfoClass.Dispose();
                this.classicSystemInfoClass = null;
            }

            if (this.system3InfoClass != null)
            {
                this.system3InfoClass.Dispose();
                this.system3InfoClass = null;
            }
        }

        #endregion
    }
}

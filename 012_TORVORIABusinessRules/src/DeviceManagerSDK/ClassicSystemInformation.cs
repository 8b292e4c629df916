/*
 * Wraps the COM settings interfaces of a connected recorder and exposes each settings group as
 * Get, Set and Reset methods that return a ResultCode. The constructor stores the device
 * interface, the general menu interface and a RecorderInformation helper. It then queries the
 * device interface by IID for fourteen more interfaces; any it cannot obtain stay null, and their
 * methods return ErrorNoData. Getters copy COM properties into new data objects. Setters first run
 * a private write step that reports success as a bool and call Flush only when that step
 * succeeded. Successful sets and resets of the general menu, job database and author ID table
 * raise AuthorIDChangeNotify, and Dispose releases the wrappers and nulls their fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using olydvmgr;

namespace DeviceManagerSDK
{
    /// <summary>
    /// クラシック機器(～D-701射用)とのインタフェースを行うクラス
    /// </summary>
    public partial class ClassicSystemInformation : IDisposable
    {
        #region メンバー関数

        /// <summary>
        /// オリンパスデバイスインタフェース
        /// </summary>
        private COLDMMinozaDeviceInfo minozaInterface;

        /// <summary>
        /// 本体ユーザー設定インタフェース
        /// </summary>
        private COLDMGeneralMenuInfo generalMenuInfoInterface;

        /// <summary>
        /// ALARM再生メニューインタフェース
        /// </summary>
        private COLDMAlarmPlaybackInfo alarmPlaybackInfoInterface;

        /// <summary>
        /// 音声ガイドメニューインタフェース
        /// </summary>
        private COLDMVoiceGuidanceInfo voiceGuidanceInfoInterface;

        /// <summary>
        /// 音声再生メニューインタフェース
        /// </summary>
        private COLDMVoicePlaybackInfo voicePlaybackInfoInterface;

        /// <summary>
        /// 音声録音メニューインタフェース
        /// </summary>
        private COLDMVoiceRecordInfo voiceRecordInfoInterface;

        /// <summary>
        /// 音声ディスプレイメニューインタフェース
        /// </summary>
        private COLDMVoiceDispInfo voiceDispInfoInterface;

        /// <summary>
        /// タイマー録音メニューインタフェース
        /// </summary>
        private COLDMTimerRecordingInfo timerRecordingInfoInterface;

        /// <summary>
        /// 音楽再生メニューインタフェース
        /// </summary>
        private COLDMMusicPlaybackInfo musicPlaybackInfoInterface;

        /// <summary>
        /// 音楽再生画面表示メニューインタフェース
        /// </summary>
        private COLDMMusicDispPlayInfo musicDisplayInfoInterface;

        /// <summary>
        /// コメントテーブルインタフェース
        /// </summary>
        private COLDMCommentTableInfo commentTableInfoInterface;

        /// <summary>
        /// フォルダテーブルインタフェース
        /// </summary>
        private COLDMFolderTableInfo folderTableInfoInterface;

        /// <summary>
        /// ジョブ情報テーブルインタフェース
        /// </summary>
        private COLDMJobDatabaseInfo jobDatabaseInfoInterface;

        /// <summary>
        /// 著書名リストインタフェース
        /// </summary>
        private COLDMAuthorIDTable authorIDTableInterface;

        /// <summary>
        /// ワークタイプリストインタフェース
        /// </summary>
        private COLDMWorktypeIDTable worktypeIDTableInterface;

        /// <summary>
        /// オプションアイテムリストインタフェース
        /// </summary>
        private COLDMOptionItemIDTable optionItemIDTableInterface;

        /// <summary>
        /// 各情報取得クラス
        /// </summary>
        private RecorderInformation recorderInformationClass;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minozaInfo">オリンパスデバイスインタフェース</param>
        /// <param name="generalMenuInfo">本体ユーザー設定インタフェース</param>
        /// <param name="recorderInformation">各情報取得クラス</param>
        public ClassicSystemInformation(COLDMMinozaDeviceInfo minozaInfo, COLDMGeneralMenuInfo generalMenuInfo,RecorderInformation recorderInformation)
        {
            // All three arguments are stored before GetInterface runs, because GetInterface needs
            // minozaInterface. recorderInformationClass is used later by the display and playback
            // setters.
            minozaInterface = minozaInfo;
            generalMenuInfoInterface = generalMenuInfo;
            recorderInformationClass = recorderInformation;
            // GetInterface fills the fourteen menu and table fields. generalMenuInfoInterface is
            // not queried there, so the general menu methods work whenever the caller passed a
            // non-null one, even if the device interface is null.
            GetInterface();
        }

        #endregion

        #region メンバー関数

        /// <summary>
        /// 各種インタフェース取得
        /// </summary>
        private void GetInterface()
        {
            // Without the device interface no query can be made, so all fourteen fields stay null.
            // Each of their Get, Set and Reset methods then returns ErrorNoData, while the general
            // menu methods still depend only on the constructor argument.
            if (minozaInterface == null)
            {
                return;
            }

            // One pointer variable is reused for every query. GetInterfaceFromSDK sets it to
            // IntPtr.Zero before each attempt, so a failed query never leaves the previous
            // interface's pointer in it for the next assignment.
            IntPtr ptr = IntPtr.Zero;

            // Every block below follows the same rule. The wrapper is created only when the query
            // reports success and the pointer is non-zero; otherwise the field keeps its default
            // null, which the later null checks turn into ErrorNoData. A failed IID does not stop
            // the queries that follow it.
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMAlarmPlaybackInfo, out ptr) && ptr != IntPtr.Zero)
            {
                // GetObjectForIUnknown turns the raw IUnknown pointer into a managed runtime
                // callable wrapper, and the cast gives it the concrete class type that the menu
                // methods call. Dispose later releases this wrapper with ReleaseComObject.
                alarmPlaybackInfoInterface = (COLDMAlarmPlaybackInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMVoiceGuidanceInfo, out ptr) && ptr != IntPtr.Zero)
            {
                voiceGuidanceInfoInterface = (COLDMVoiceGuidanceInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            // The voice playback interface is later used together with the playback support info
            // from RecorderInformation, but only this query decides whether the voice playback
            // methods are available at all.
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMVoicePlaybackInfo, out ptr) && ptr != IntPtr.Zero)
            {
                voicePlaybackInfoInterface = (COLDMVoicePlaybackInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMVoiceRecordInfo, out ptr) && ptr != IntPtr.Zero)
            {
                voiceRecordInfoInterface = (COLDMVoiceRecordInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            // The voice display interface is the one that GetEnableDisplayModePlay and
            // GetEnableDisplayModeRec require to be non-null before they build their lists of
            // supported modes.
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMVoiceDispInfo, out ptr) && ptr != IntPtr.Zero)
            {
                voiceDispInfoInterface = (COLDMVoiceDispInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMTimerRecordingInfo, out ptr) && ptr != IntPtr.Zero)
            {
                timerRecordingInfoInterface = (COLDMTimerRecordingInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            // Music playback and music display are separate IIDs, so a device may provide one
            // without the other. Each group of methods checks only its own field.
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMMusicPlaybackInfo, out ptr) && ptr != IntPtr.Zero)
            {
                musicPlaybackInfoInterface = (COLDMMusicPlaybackInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMMusicDispPlayInfo, out ptr) && ptr != IntPtr.Zero)
            {
                musicDisplayInfoInterface = (COLDMMusicDispPlayInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMCommentTableInfo, out ptr) && ptr != IntPtr.Zero)
            {
                commentTableInfoInterface = (COLDMCommentTableInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMFolderTableInfo, out ptr) && ptr != IntPtr.Zero)
            {
                folderTableInfoInterface = (COLDMFolderTableInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            // The job database interface carries its own worktype ID and size limit, separate from
            // the worktype list queried further down.
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMJobDatabaseInfo, out ptr) && ptr != IntPtr.Zero)
            {
                jobDatabaseInfoInterface = (COLDMJobDatabaseInfo)Marshal.GetObjectForIUnknown(ptr);
            }

            // The author ID table is a different interface from the author ID held in the general
            // menu, so GetAuthorIDTable and GetGeneralMenuInfo read from different COM objects.
            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMAuthorIDTable, out ptr) && ptr != IntPtr.Zero)
            {
                authorIDTableInterface = (COLDMAuthorIDTable)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMWorktypeIDTable, out ptr) && ptr != IntPtr.Zero)
            {
                worktypeIDTableInterface = (COLDMWorktypeIDTable)Marshal.GetObjectForIUnknown(ptr);
            }

            if (GetInterfaceFromSDK(DeviceManagerID.IID_IOLDMOptionItemIDTable, out ptr) && ptr != IntPtr.Zero)
            {
                optionItemIDTableInterface = (COLDMOptionItemIDTable)Marshal.GetObjectForIUnknown(ptr);
            }
        }

        /// <summary>
        /// デバイスマネージャからインタフェース取得
        /// </summary>
        /// <param name="id">デバイスマネージャより取得するための識別子</param>
        /// <param name="ptr">取得したインタフェースへのポインタ</param>
        /// <returns>成功true、失敗false</returns>
        private bool GetInterfaceFromSDK(Guid id, out IntPtr ptr)
        {
            // デバイスマネージャから取得した ポインタ渡し のため
            // IntPtr を out パラメータにして 参照型 で渡す
            // *  ptr (intPtr型) が アドレス型を受け取る
            // ** (参照型)    out が アドレスへのアドレス型を受け取る

            ptr = IntPtr.Zero;

            // This is a second guard, so the helper is safe even if it is called before
            // minozaInterface is set.
            if (minozaInterface == null)
            {
                // Returning false with ptr already at zero lets GetInterface skip the assignment
                // through its combined check, with no separate null test needed.
                return false;
            }

            try
            {
                // QueryODIInterface takes the IID by reference, so the method's own copy id is
                // passed rather than the DeviceManagerID value itself. The interface pointer comes
                // back through the out argument.
                minozaInterface.QueryODIInterface(ref id, out ptr);
                // A call that returns without an exception but yields a null pointer still counts
                // as a failure. The caller therefore never sees true paired with a zero pointer.
                if (ptr == IntPtr.Zero)
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // A failing COM call surfaces as an exception, such as COMException for an error
                // HRESULT. ptr is set to zero again so that a false result always comes with
                // IntPtr.Zero.
                ptr = IntPtr.Zero;
                return false;
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// 著者名が変更（初期化、リスト変更、著者名変更したときに通知する）
        /// </summary>
        public event DelegateAuthorIDChangeNotify AuthorIDChangeNotify;

        /// <summary>
        /// 著者名変更通知デリゲート
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベントハンドラ</param>
        public delegate void DelegateAuthorIDChangeNotify(Object sender, AuthorIDChangeEventArgs e);

        #endregion

        #region 本体ユーザー設定情報

        /// <summary>
        /// 本体ユーザー設定情報の取得
        /// </summary>
        /// <param name="generalMenu">本体ユーザー設定情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetGeneralMenuInfo(out GeneralMenuInfo generalMenu)
        {
            // The out value is null on the early return path. Once the object is created it is
            // returned with Success, because none of the property reads below sit inside a try; a
            // COM failure here reaches the caller as an exception.
            generalMenu = null;
            // This field comes from the constructor, not from GetInterface. It is null only when
            // the caller passed null or after Dispose has run.
            if (generalMenuInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // Fields are copied one to one from COM properties. An enum cast keeps the raw device
            // value even when it matches no named member, because a C# enum cast does no range
            // check.
            generalMenu = new GeneralMenuInfo();

            // バージョン番号の取得  
            generalMenu.version = generalMenuInfoInterface.Version;                      //version 

            //動作音の取得
            generalMenu.beepSetting = (OnOffSetting)generalMenuInfoInterface.BeepSetting;                //beepSetting

            //LEDランプの取得
            generalMenu.ledSetting = (OnOffSetting)generalMenuInfoInterface.LEDSetting;                  //ledSetting

            //Lcd画面照度の取得
            generalMenu.backlightSetting = (OnOffSetting)generalMenuInfoInterface.BacklightSetting;            //backlightSetting

            //Lcd画面コントラスト調整
            generalMenu.lcdContrastSetting = generalMenuInfoInterface.LcdContrastSettting;                  //lcdContrastSetting

            //表示言語切替
            generalMenu.lcdDispLanguage = (LanguageSetting)generalMenuInfoInterface.LcdDispLanguage;               //lcdDispLanguage

            //日付表示形式の取得
            generalMenu.dateDispMode = (DateFormat)generalMenuInfoInterface.DateDispMode;                 //dateDispMode 

            //時刻表示形式の取得
            generalMenu.timeDispMode = (TimeFormat)generalMenuInfoInterface.TimeDispMode;                 //timeDispMode 

            //ボリュームレベルの取得
            generalMenu.volume = generalMenuInfoInterface.Volume;                            //volume

            //クロック初期値の取得
            generalMenu.clockData = generalMenuInfoInterface.ClockData;                       //clockData

            //USBクラス設定（旧名称：USBホストクラス設定）
            generalMenu.usbClassSetting = (SetModeKind)generalMenuInfoInterface.UsbClassSetting;                 //usbClassSetting

            //自動送信設定（旧名称：USBオートダウンロード設定）
            generalMenu.autoDownloadEnable = (OnOffSetting)generalMenuInfoInterface.AutoDownloadEnable;            //autoDownloadEnable

            //USB充電設定
            generalMenu.usbChargeEnable = (OnOffSetting)generalMenuInfoInterface.UsbChargeEnable;              //usbChargeEnable

            //自動パワーセーブ設定
            generalMenu.powerSaveTime = (PowerSaveTimer)generalMenuInfoInterface.PowerSaveTimerSetting;          //powerSaveTime

            //外部マイク入力モードの取得
            generalMenu.externalMic = (ExternalMicrophone)generalMenuInfoInterface.ExternalMic;               //externalMic

            //著者IDの最大サイズ、著者ID文字列の取得
            generalMenu.authorIDSize = generalMenuInfoInterface.AuthorIDSize;                                                 //authorIDSize

            // AuthorID is read once for the null test and again for the value, and each read is a
            // separate COM property get. A null on either read ends up as an empty string, so
            // callers never receive a null authorID from this method.
            if (generalMenuInfoInterface.AuthorID != null)
            {
                generalMenu.authorID = generalMenuInfoInterface.AuthorID;                             //authorID
                if (generalMenu.authorID != null)
                {
                    // TrimEnd(null) removes trailing white space only, so 'AB  ' becomes 'AB'
                    // while leading spaces stay.
                    generalMenu.authorID = generalMenu.authorID.TrimEnd(null);
                }
                else
                {
                    generalMenu.authorID = "";
                }
            }
            else
            {
                generalMenu.authorID = "";
            }

            // Success here means only that every property read returned. No value is range-checked
            // against the enum definitions or device limits.
            return ResultCode.Success;
        }

        /// <summary>
        /// 本体ユーザー設定情報の設定
        /// </summary>
        /// <param name="generalMenu">本体ユーザー設定情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetGeneralMenuInfo(GeneralMenuInfo generalMenu)
        {
            //本体ユーザー設定情報
            if (generalMenu == null)
            {
                // The argument check runs before the interface check, so a null argument after
                // Dispose still reports ErrorArgumentIsNull rather than ErrorNoData.
                return ResultCode.ErrorArgumentIsNull;
            }

            if (generalMenuInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When any single field fails, Flush is skipped and ErrorSetAnyData is returned.
            // SetGeneralMenuInfoData keeps going after each failure, so the other fields have
            // already been assigned on the COM object by then.
            if (!SetGeneralMenuInfoData(generalMenu))
            {
                return ResultCode.ErrorSetAnyData;
            }

            // Flush runs only after every write succeeded. A Flush failure returns ErrorFlush, and
            // the author ID event is then not raised.
            try
            {
                //データのフラッシュ
                generalMenuInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            //著者IDが表示機器のデータベースに登録されていないかチェック
            if (AuthorIDChangeNotify != null)
            {
                // The event carries an empty string, so handlers get no ID from the argument. To
                // see what changed they must read the current values, for example through
                // GetGeneralMenuInfo or GetAuthorIDTable.
                AuthorIDChangeEventArgs ev = new AuthorIDChangeEventArgs("");
                AuthorIDChangeNotify(this, ev);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 本体ユーザー設定情報の設定
        /// </summary>
        /// <param name="generalMenu">本体ユーザー設定情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetGeneralMenuInfoData(GeneralMenuInfo generalMenu)
        {
            // isError collects failures instead of returning early, so every field gets its own
            // write attempt. For example, if only LEDSetting throws, the remaining fields and the
            // author ID are still written, and the method returns false.
            bool isError = false;

            //動作音
            try
            {
                // Each enum field is cast to byte for the COM property. If an enum value lies
                // above 255, the cast keeps only the low byte unless the build enables checked
                // arithmetic.
                generalMenuInfoInterface.BeepSetting = (byte)generalMenu.beepSetting;
            }
            catch (Exception)
            {
                isError = true;
            }

            //LEDランプ
            try
            {
                generalMenuInfoInterface.LEDSetting = (byte)generalMenu.ledSetting;
            }
            catch (Exception)
            {
                isError = true;
            }

            //Lcd画面照度設定
            try
            {
                generalMenuInfoInterface.BacklightSetting = (byte)generalMenu.backlightSetting;
            }
            catch (Exception)
            {
                isError = true;
            }

            //Lcd画面コントラスト調整
            try
            {
                // lcdContrastSetting, volume and clockData are assigned without a cast, so their
                // field types already match the COM properties.
                generalMenuInfoInterface.LcdContrastSettting = generalMenu.lcdContrastSetting;
            }
            catch (Exception)
            {
                isError = true;
            }

            //表示言語切替
            try
            {
                generalMenuInfoInterface.LcdDispLanguage = (byte)generalMenu.lcdDispLanguage;
            }
            catch (Exception)
            {
                isError = true;
            }

            //日付表示形式
            try
            {
                generalMenuInfoInterface.DateDispMode = (byte)generalMenu.dateDispMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //時刻表示形式
            try
            {
                generalMenuInfoInterface.TimeDispMode = (byte)generalMenu.timeDispMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //ボリューム
            try
            {
                generalMenuInfoInterface.Volume = generalMenu.volume;
            }
            catch (Exception)
            {
                isError = true;
            }

            //クロック初期値
            try
            {
                // clockData is written back on every general menu set. A GeneralMenuInfo obtained
                // earlier from GetGeneralMenuInfo therefore writes the clockData value that was
                // read at that time.
                generalMenuInfoInterface.ClockData = generalMenu.clockData;
            }
            catch (Exception)
            {
                isError = true;
            }

            //USBクラス設定（旧名称：USBホストクラス設定）
            try
            {
                // The USB class, auto download and USB charge settings are written in the same way
                // as the other byte fields, each in its own try block.
                generalMenuInfoInterface.UsbClassSetting = (byte)generalMenu.usbClassSetting;
            }
            catch (Exception)
            {
                isError = true;
            }

            //自動送信設定（旧名称：USBオートダウンロード設定）
            try
            {
                generalMenuInfoInterface.AutoDownloadEnable = (byte)generalMenu.autoDownloadEnable;
            }
            catch (Exception)
            {
                isError = true;
            }

            //USB充電設定
            try
            {
                generalMenuInfoInterface.UsbChargeEnable = (byte)generalMenu.usbChargeEnable;
            }
            catch (Exception)
            {
                isError = true;
            }

            //自動パワーセーブ時間設定（旧名称：自動パワーセーブ設定）
            try
            {
                generalMenuInfoInterface.PowerSaveTimerSetting = (byte)generalMenu.powerSaveTime;
            }
            catch (Exception)
            {
                isError = true;
            }

            //外部マイク入力モード
            try
            {
                generalMenuInfoInterface.ExternalMic = (byte)generalMenu.externalMic;
            }
            catch (Exception)
            {
                isError = true;
            }

            // The author ID is checked by Device.CheckAuthorID against AuthorIDSize, which is read
            // from the device at this moment. A rejected ID is not written at all and only marks
            // the whole call as failed.
            if (!Device.CheckAuthorID(generalMenu.authorID, generalMenuInfoInterface.AuthorIDSize))
            {
                isError = true;
            }
            else
            {
                //著者ID
                try
                {
                    // The ID is written as given, without trimming or padding. GetGeneralMenuInfo
                    // trims trailing white space when it reads the value back.
                    generalMenuInfoInterface.AuthorID = generalMenu.authorID;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }

            // A single failure anywhere above makes the result false, even though the other fields
            // were already written.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 本体ユーザー設定情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetGeneralMenuInfo()
        {
            // After Dispose this field is null, so Reset returns ErrorNoData rather than calling
            // into a released object.
            if (generalMenuInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not followed by Flush here, unlike the Set methods, which always flush
                // after their writes.
                generalMenuInfoInterface.Reset();
            }
            catch (Exception)
            {
                // Reset failures map to the generic ResultCode.Error, not to ErrorFlush or
                // ErrorSetAnyData.
                return ResultCode.Error;
            }

            //著者IDが表示機器のデータベースに登録されていないかチェック
            if (AuthorIDChangeNotify != null)
            {
                // Raised only after a successful reset, with the same empty-string argument as the
                // set path.
                AuthorIDChangeEventArgs e = new AuthorIDChangeEventArgs("");
                AuthorIDChangeNotify(this, e);
            }

            return ResultCode.Success;
        }

        #endregion

        #region ALARM再生メニュー情報

        /// <summary>
        /// ALARM再生メニュー情報の取得
        /// </summary>
        /// <param name="alarmInfo">ALARM再生メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetAlarmPlaybackInfo(out AlarmPlaybackInfo alarmInfo)
        {
            // The out value starts as null, so a caller that gets ErrorNoData never receives a
            // half-built object.
            alarmInfo = null;
            if (alarmPlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            alarmInfo = new AlarmPlaybackInfo();
            // isError lets each of the eight per-slot lists be read on its own. A failure in one
            // list stops only that list's loop, and the lists after it are still read.
            bool isError = false;

            //バージョン取得
            alarmInfo.version = alarmPlaybackInfoInterface.Version;  //version

            //登録リストデータ数を取得
            alarmInfo.numOfAlarmSetup = alarmPlaybackInfoInterface.NumOfMaxAlarmSetup;

            //アラーム自動起動設定
            ushort i;
            // numOfAlarmSetup from the device sets the length of every list below. With zero slots
            // each array comes back empty and the call still returns Success.
            List<OnOffSetting> enableList = new List<OnOffSetting>();
            try
            {
                // The alarm interface's default indexer returns the enable flag of slot i, which
                // is cast to OnOffSetting.
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    OnOffSetting enable = (OnOffSetting)alarmPlaybackInfoInterface[i];
                    enableList.Add(enable);
                }
            }
            catch (Exception)
            {
                // A throw leaves enableList with the slots read so far. For example, with three
                // slots and a failure at slot 1 the array holds one entry; it is still stored, and
                // the call ends with ErrorGetAnyData.
                isError = true;
            }
            alarmInfo.enableList = enableList.ToArray();   //アラーム自動起動設定　enableList    enable

            //予約スケジュール設定
            List<Schedule> scheduleList = new List<Schedule>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    // Each get_Alarm accessor takes the slot index and is called once per slot.
                    // Reading N slots therefore makes N COM calls for each of the eight lists.
                    Schedule schedule = (Schedule)alarmPlaybackInfoInterface.get_AlarmSchedule(i);
                    scheduleList.Add(schedule);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.scheduleList = scheduleList.ToArray();   //予約スケジュール設定　scheduleList    schedule

            //登録日設定
            List<DateTime> setupDateList = new List<DateTime>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    // Setup dates are kept as the DateTime values the interface returns, without
                    // conversion.
                    DateTime setupDate = alarmPlaybackInfoInterface.get_AlarmSetupDate(i);
                    setupDateList.Add(setupDate);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.setupDateList = setupDateList.ToArray();   //登録日設定　setupDateList    setupDate

            //ボリューム設定
            List<byte> volumeList = new List<byte>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    // Per-slot volumes are raw bytes. They are not cast to an enum, unlike the
                    // other per-slot values.
                    byte volume = alarmPlaybackInfoInterface.get_AlarmVolume(i);
                    volumeList.Add(volume);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.volumeList = volumeList.ToArray();   //ボリューム設定　volumeList    volume

            //アラーム音源設定
            List<AlarmSoundKind> kindList = new List<AlarmSoundKind>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    AlarmSoundKind kind = (AlarmSoundKind)alarmPlaybackInfoInterface.get_AlarmKindOfSound(i);
                    kindList.Add(kind);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.kindList = kindList.ToArray();   //アラーム音源設定　kindList    kind

            //再生フォルダ番号
            List<DeviceVoiceFolderNo> playFolderList = new List<DeviceVoiceFolderNo>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    // Folder numbers are cast to DeviceVoiceFolderNo without any check that the
                    // value is a defined member.
                    DeviceVoiceFolderNo folderNo = (DeviceVoiceFolderNo)alarmPlaybackInfoInterface.get_AlarmPlayFolderNo(i);
                    playFolderList.Add(folderNo);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.playFolderList = playFolderList.ToArray();   //再生フォルダ番号　playFolderList    folderNo

            //再生ファイル名
            List<string> playFileNameList = new List<string>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    string fileName = alarmPlaybackInfoInterface.get_AlarmPlayFileName(i);    //[Trim処理]同時利用端末対応時の空白除去
                    // Trim removes both leading and trailing white space here, unlike the TrimEnd
                    // used for IDs. A null file name makes Trim throw, and the catch below counts
                    // that as a read failure for this list.
                    fileName = fileName.Trim();
                    playFileNameList.Add(fileName);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.playFileNameList = playFileNameList.ToArray();   //再生ファイル名　playFileNameList    fileName

            //再生ファイル拡張子
            List<string> fileExtensionList = new List<string>();
            try
            {
                for (i = 0; i < alarmInfo.numOfAlarmSetup; i++)
                {
                    // Extensions are stored exactly as returned, without trimming.
                    string fileExtension = alarmPlaybackInfoInterface.get_AlarmPlayFileExtension(i);
                    fileExtensionList.Add(fileExtension);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            alarmInfo.fileExtensionList = fileExtensionList.ToArray();   //再生ファイル拡張子　fileExtensionList    fileExtension

            // alarmInfo is returned non-null even with ErrorGetAnyData. Callers can use the lists
            // that were read, but must not assume that each array has numOfAlarmSetup entries.
            if (isError)
            {
                return ResultCode.ErrorGetAnyData;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// ALARM再生メニュー情報の設定
        /// </summary>
        /// <param name="alarmInfo">ALARM再生メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetAlarmPlaybackInfo(AlarmPlaybackInfo alarmInfo)
        {
            //ALARM再生メニュー情報
            if (alarmInfo == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (alarmPlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // SetAlarmPlaybackInfoData reports success as a bool. On false, Flush is skipped and
            // ErrorSetAnyData is returned.
            if (!SetAlarmPlaybackInfoData(alarmInfo))
            {
                return ResultCode.ErrorSetAnyData;
            }

            // Alarm changes do not raise AuthorIDChangeNotify; only the general menu, job database
            // and author ID table paths do.
            try
            {
                //データのフラッシュ
                alarmPlaybackInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// ALARM再生メニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetAlarmPlaybackInfo()
        {
            if (alarmPlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset runs without a Flush afterwards, and any exception it throws becomes
                // ResultCode.Error.
                alarmPlaybackInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region 音声ガイド情報

        /// <summary>
        /// 音声ガイド情報の取得
        /// </summary>
        /// <param name="voiceGuidance">音声ガイド情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetVoiceGuidanceInfo(out VoiceGuidanceInfo voiceGuidance)
        {
            voiceGuidance = null;
            if (voiceGuidanceInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // Unlike the alarm getter, these reads are not wrapped in try. A COM failure here
            // reaches the caller as an exception instead of ErrorGetAnyData.
            voiceGuidance = new VoiceGuidanceInfo();

            //バージョン取得
            voiceGuidance.version = voiceGuidanceInfoInterface.Version;                                                            //version 

            //音声ガイド
            voiceGuidance.enable = (OnOffSetting)voiceGuidanceInfoInterface.VoiceGuidanceEnable;                               //enable
            //再生速度モード
            voiceGuidance.playMode = (PlaySpeedMode)voiceGuidanceInfoInterface.VoiceGuidancePlayMode;                          //playMode

            //音声ガイド再生速度
            voiceGuidance.slowPlaySpeed = (PlaySpeed)voiceGuidanceInfoInterface.VoiceGuidSlowPlaySpeed;                    //slowPlaySpeed
            // Slow and fast speeds are separate device properties, both cast to the same PlaySpeed
            // enum.
            voiceGuidance.fastPlaySpeed = (PlaySpeed)voiceGuidanceInfoInterface.VoiceGuidFastPlaySpeed;                    //fastPlaySpeed

            //音声ガイド音量レベル設定
            voiceGuidance.volumeLevel = (VoiceGuidVolume)voiceGuidanceInfoInterface.VoiceGuidVolumeLevel;                //volumeLevel

            // Success is returned once all five properties and the version have been read.
            return ResultCode.Success;
        }

        /// <summary>
        /// 音声ガイド情報の設定
        /// </summary>
        /// <param name="voiceGuidance">音声ガイド情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetVoiceGuidanceInfo(VoiceGuidanceInfo voiceGuidance)
        {
            //音声ガイド情報
            if (voiceGuidance == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (voiceGuidanceInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // A false result from SetVoiceGuidanceInfoData skips Flush, so none of the guidance
            // values are flushed.
            if (!SetVoiceGuidanceInfoData(voiceGuidance))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                voiceGuidanceInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 音声ガイド情報の設定
        /// </summary>
        /// <param name="voiceGuidance">音声ガイド情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetVoiceGuidanceInfoData(VoiceGuidanceInfo voiceGuidance)
        {
            // Five properties are written, each in its own try block, so one failure does not
            // block the others from being written.
            bool isError = false;

            //音声ガイド
            try
            {
                voiceGuidanceInfoInterface.VoiceGuidanceEnable = (byte)voiceGuidance.enable;
            }
            catch (Exception)
            {
                isError = true;
            }

            //音声ガイド再生速度モード
            try
            {
                voiceGuidanceInfoInterface.VoiceGuidancePlayMode = (byte)voiceGuidance.playMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //音声ガイド低速再生速度
            try
            {
                voiceGuidanceInfoInterface.VoiceGuidSlowPlaySpeed = (byte)voiceGuidance.slowPlaySpeed;
            }
            catch (Exception)
            {
                isError = true;
            }

            //音声ガイド高速再生速度
            try
            {
                voiceGuidanceInfoInterface.VoiceGuidFastPlaySpeed = (byte)voiceGuidance.fastPlaySpeed;
            }
            catch (Exception)
            {
                isError = true;
            }

            //音声ガイド音量レベル設定
            try
            {
                voiceGuidanceInfoInterface.VoiceGuidVolumeLevel = (byte)voiceGuidance.volumeLevel;
            }
            catch (Exception)
            {
                isError = true;
            }

            // The result is false if any of the five writes threw.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 音声ガイド情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetVoiceGuidanceInfo()
        {
            if (voiceGuidanceInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and only an exception from Reset itself is reported, as
                // Error.
                voiceGuidanceInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region 音声再生メニュー情報

        /// <summary>
        /// 音声再生メニュー情報の取得
        /// </summary>
        /// <param name="voicePlayback">音声再生メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetVoicePlaybackInfo(out VoicePlaybackInfo voicePlayback)
        {
            voicePlayback = null;
            if (voicePlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // The object is filled straight from the COM properties with no try, so a failing read
            // throws to the caller.
            voicePlayback = new VoicePlaybackInfo();

            //バージョン取得
            voicePlayback.version = voicePlaybackInfoInterface.Version;                                                //version

            //通常再生順設定
            if (voicePlaybackInfoInterface.PlayMode == 64250)
            {
                // The device value 64250 is mapped to PlayMode.UnSupport instead of being cast,
                // and SetVoicePlaybackInfoData maps it back. A value read here and set again
                // therefore round-trips unchanged.
                voicePlayback.voicePlayMode = PlayMode.UnSupport;
            }
            else
            {
                // Any other value is cast directly. For example, a device PlayMode of 1 becomes
                // (PlayMode)1 whether or not that member is defined.
                voicePlayback.voicePlayMode = (PlayMode)voicePlaybackInfoInterface.PlayMode;
            }

            //再生速度モード
            voicePlayback.playSpeedMode = (PlaySpeedMode)voicePlaybackInfoInterface.PlaySpeedMode;
            //低速再生速度
            voicePlayback.slowPlayMode = (PlaySpeed)voicePlaybackInfoInterface.SlowPlayMode;
            //高速再生速度
            voicePlayback.fastPlayMode = (PlaySpeed)voicePlaybackInfoInterface.FastPlayMode;
            //戻しスキップ時間
            voicePlayback.backSkipInterval = voicePlaybackInfoInterface.BackSkipInterval;
            //戻しスキップ時間モード設定
            voicePlayback.setRewMode = (RewMode)voicePlaybackInfoInterface.RewMode;
            //送りスキップ時間
            voicePlayback.forwardSkipInterval = voicePlaybackInfoInterface.ForwardSkipInterval;
            //回数指定スキップ上限回数
            voicePlayback.maxSkipInterval = voicePlaybackInfoInterface.MaxSkipInterval;
            //スキップ時間モード
            voicePlayback.skipIntervalMode = (SkipInterval)voicePlaybackInfoInterface.SkipIntervalMode;

            //ノイズキャンセル再生
            voicePlayback.noiseCancel = (NoiseCancelMode)voicePlaybackInfoInterface.NoiseCancelMode;
            //音声フィルター
            voicePlayback.voiceFilter = (OnOffSetting)voicePlaybackInfoInterface.VoiceFilter;

            // All the skip fields are read here regardless of what the playback support info says.
            // The setter is the one that chooses which of them to write.
            return ResultCode.Success;
        }

        /// <summary>
        /// 音声再生メニュー情報の設定
        /// </summary>
        /// <param name="voicePlayback">音声再生メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetVoicePlaybackInfo(VoicePlaybackInfo voicePlayback)
        {
            //音声再生メニュー情報
            if (voicePlayback == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (voicePlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // SetVoicePlaybackInfoData consults the playback support info before writing the skip
            // fields, so its result depends on RecorderInformation as well as on the argument.
            if (!SetVoicePlaybackInfoData(voicePlayback))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                voicePlaybackInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 音声再生メニュー情報の設定
        /// </summary>
        /// <param name="voicePlaybackInfo">音声再生メニュー情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetVoicePlaybackInfoData(VoicePlaybackInfo voicePlaybackInfo)
        {
            bool isError = false;
            PlaybackSupportInfo playbackSupportInfo = null;
            // The support info provides backSkipSetting and forwardSkipSetting, which select the
            // skip properties written below. It is fetched again on every set.
            recorderInformationClass.GetPlaybackSupportInfo(out playbackSupportInfo);

            //通常再生順
            try
            {
                if (voicePlaybackInfo.voicePlayMode == PlayMode.UnSupport)
                {
                    // Writing 64250 for UnSupport mirrors the mapping in GetVoicePlaybackInfo, so
                    // a PlayMode of UnSupport reaches the device as that raw value.
                    voicePlaybackInfoInterface.PlayMode = 64250;
                }
                else
                {
                    // Other modes are cast to ushort, the type of the COM PlayMode property.
                    voicePlaybackInfoInterface.PlayMode = (ushort)voicePlaybackInfo.voicePlayMode;
                }
            }
            catch (Exception)
            {
                isError = true;
            }

            //再生速度モード
            try
            {
                voicePlaybackInfoInterface.PlaySpeedMode = (byte)voicePlaybackInfo.playSpeedMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //低速再生速度
            try
            {
                voicePlaybackInfoInterface.SlowPlayMode = (byte)voicePlaybackInfo.slowPlayMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //高速再生速度
            try
            {
                voicePlaybackInfoInterface.FastPlayMode = (byte)voicePlaybackInfo.fastPlayMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //戻しスキップ時間
            if (playbackSupportInfo.backSkipSetting == 64250)   //遅延スキップ設定サポート
            {
                //遅延スキップ設定モード
                try
                {
                    // When backSkipSetting is 64250, only RewMode is written, and BackSkipInterval
                    // is left as it is on the device.
                    voicePlaybackInfoInterface.RewMode = (byte)voicePlaybackInfo.setRewMode;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }
            else if (playbackSupportInfo.backSkipSetting != 250)           //回数指定スキップ設定はサポートしない
            {
                //戻しスキップ時間
                try
                {
                    // Reached for any backSkipSetting other than 64250 and 250. With 250 neither
                    // RewMode nor BackSkipInterval is written, and that is not counted as an
                    // error. Example: 64250 writes RewMode, 250 writes nothing, 3 writes
                    // BackSkipInterval.
                    voicePlaybackInfoInterface.BackSkipInterval = voicePlaybackInfo.backSkipInterval;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }

            //送りスキップ時間
            if (playbackSupportInfo.forwardSkipSetting == 64250)   //遅延スキップ設定サポート
            {
                //スキップ時間モード設定
                try
                {
                    // Forward skip uses the same three-way choice: 64250 writes SkipIntervalMode
                    // only, 250 writes nothing, and any other value writes ForwardSkipInterval.
                    voicePlaybackInfoInterface.SkipIntervalMode = (byte)voicePlaybackInfo.skipIntervalMode;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }
            else if (playbackSupportInfo.forwardSkipSetting != 250)           //回数指定スキップ設定はサポートしない
            {
                //送りスキップ時間
                try
                {
                    voicePlaybackInfoInterface.ForwardSkipInterval = voicePlaybackInfo.forwardSkipInterval;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }



            //ノイズキャンセル再生
            try
            {
                // Noise cancel and the voice filter are written regardless of the support info.
                voicePlaybackInfoInterface.NoiseCancelMode = (byte)voicePlaybackInfo.noiseCancel;
            }
            catch (Exception)
            {
                isError = true;
            }

            //音声フィルター
            try
            {
                voicePlaybackInfoInterface.VoiceFilter = (byte)voicePlaybackInfo.voiceFilter;
            }
            catch (Exception)
            {
                isError = true;
            }


            // The result is false if any attempted write threw. Skipped skip fields do not count
            // against it.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 音声再生メニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetVoicePlaybackInfo()
        {
            if (voicePlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not followed by Flush, and any exception from it becomes
                // ResultCode.Error.
                voicePlaybackInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region 音声録音メニュー情報

        /// <summary>
        /// 音声録音メニュー情報の取得
        /// </summary>
        /// <param name="voiceRecord">音声録音メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetVoiceRecordInfo(out VoiceRecordInfo voiceRecord)
        {
            voiceRecord = null;
            if (voiceRecordInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // The reads below are not in a try, so a COM failure throws to the caller.
            voiceRecord = new VoiceRecordInfo();

            //バージョン取得
            voiceRecord.version = voiceRecordInfoInterface.Version;                                           //version 

            //録音モード
            voiceRecord.voiceRecMode = (RecMode)voiceRecordInfoInterface.RecMode;                               //voiceRecMode
            //録音感度
            voiceRecord.recSensitivity = (RecSensitivity)voiceRecordInfoInterface.RecSensitivity;                    //recSensitivity

            // vcvaMode and windFilter both use OnOffSetting, cast directly from the device bytes.
            voiceRecord.vcvaMode = (OnOffSetting)voiceRecordInfoInterface.VcvaMode;                            //vcvaMode
            voiceRecord.windFilter = (OnOffSetting)voiceRecordInfoInterface.WindFilter;                          //windFilter

            // Version 2.10
            voiceRecord.dvm = (DVMSetting)voiceRecordInfoInterface.DvmSetting;      
            // DvmSetting is read regardless of Version, whereas the setter writes it only for
            // version 210 or above.
            return ResultCode.Success;
        }

        /// <summary>
        /// 音声録音メニュー情報の設定
        /// </summary>
        /// <param name="voiceRecord">音声録音メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetVoiceRecordInfo(VoiceRecordInfo voiceRecord)
        {
            //音声録音メニュー情報
            if (voiceRecord == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (voiceRecordInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetVoiceRecordInfoData returns false, Flush is skipped and ErrorSetAnyData is
            // returned.
            if (!SetVoiceRecordInfoData(voiceRecord))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                voiceRecordInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 音声録音メニュー情報の設定
        /// </summary>
        /// <param name="voiceRecord">音声録音メニュー情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetVoiceRecordInfoData(VoiceRecordInfo voiceRecord)
        {
            // Four fields are always attempted, and a fifth depends on the device version. Each
            // write has its own try.
            bool isError = false;

            //録音モード
            try
            {
                voiceRecordInfoInterface.RecMode = (byte)voiceRecord.voiceRecMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //録音感度
            try
            {
                voiceRecordInfoInterface.RecSensitivity = (byte)voiceRecord.recSensitivity;
            }
            catch (Exception)
            {
                isError = true;
            }

            //VCVAモード
            try
            {
                voiceRecordInfoInterface.VcvaMode = (byte)voiceRecord.vcvaMode;
            }
            catch (Exception)
            {
                isError = true;
            }

            //ウィンドフィルター
            try
            {
                voiceRecordInfoInterface.WindFilter = (byte)voiceRecord.windFilter;
            }
            catch (Exception)
            {
                isError = true;
            }

            // Version 2.10
            if (voiceRecordInfoInterface.Version >= 210u)
            {
                //DVM
                try
                {
                    // Written only when the device reports a Version of 210 or higher. On lower
                    // versions dvm is ignored and no error is recorded; for example, version 200
                    // leaves DvmSetting untouched and the method can still return true.
                    voiceRecordInfoInterface.DvmSetting = (byte)voiceRecord.dvm;
                }
                catch (Exception)
                {
                    isError = true;
                }

            }
            // A failure in any attempted write, including DVM when it was attempted, makes the
            // result false.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 音声録音メニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetVoiceRecordInfo()
        {
            if (voiceRecordInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                voiceRecordInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region 音声ディスプレイメニュー情報

        /// <summary>
        /// 音声ディスプレイメニュー情報の取得
        /// </summary>
        /// <param name="voiceDisplay">音声ディスプレイメニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetVoiceDisplayInfo(out VoiceDisplayInfo voiceDisplay)
        {
            voiceDisplay = null;
            if (voiceDispInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // Both display modes are cast straight from the device bytes, without checking them
            // against the supported-mode lists.
            voiceDisplay = new VoiceDisplayInfo();

            //バージョン取得
            voiceDisplay.version = voiceDispInfoInterface.Version;                         //version

            //表示モード(再生)
            voiceDisplay.modePlay = (DispModePlay)voiceDispInfoInterface.DispModePlay;
            //表示モード(録音)
            voiceDisplay.modeRec = (DispModeRec)voiceDispInfoInterface.DispModeRec;

            return ResultCode.Success;
        }

        /// <summary>
        /// 音声ディスプレイメニュー情報の設定
        /// </summary>
        /// <param name="voiceDisplay">音声ディスプレイメニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetVoiceDisplayInfo(VoiceDisplayInfo voiceDisplay)
        {
            //音声ディスプレイメニュー情報
            if (voiceDisplay == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (voiceDispInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // SetVoiceDisplayInfoData validates both modes against what the device supports before
            // writing, so this can return ErrorSetAnyData even when no COM call failed.
            if (!SetVoiceDisplayInfoData(voiceDisplay))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                voiceDispInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 音声ディスプレイメニュー情報の設定
        /// </summary>
        /// <param name="voiceDisplay">音声ディスプレイメニュー情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetVoiceDisplayInfoData(VoiceDisplayInfo voiceDisplay)
        {
            bool isError = false;

            //表示モード(再生)
            DispModePlay[] displayModePlayList = null;
            // The requested playback display mode must appear in the list from
            // GetEnableDisplayModePlay before it is written.
            bool getFlag = GetEnableDisplayModePlay(out displayModePlayList);
            if (getFlag)
            {
                getFlag = FindDisplayModePlay(displayModePlayList, voiceDisplay.modePlay);
            }
            else
            {
                // When the supported list cannot be built (no display interface, no
                // RecorderInformation, or GetDisplaySupportInfo failing), validation is skipped
                // and the mode is written unchecked.
                getFlag = true;
            }

            if (getFlag)
            {
                try
                {
                    voiceDispInfoInterface.DispModePlay = (byte)voiceDisplay.modePlay;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }
            else
            {
                // A mode missing from the supported list is not written and counts as a failure.
                // For example, if voicePlay is 0 the list holds only UnSupport, so requesting
                // Comment fails here.
                isError = true;
            }

            //表示モード(録音)
            DispModeRec[] displayModeRecList = null;
            // The recording display mode follows the same rule, using the list built from the
            // voiceRec bits.
            getFlag = GetEnableDisplayModeRec(out displayModeRecList);
            if (getFlag)
            {
                getFlag = FindDisplayModeRec(displayModeRecList, voiceDisplay.modeRec);
            }
            else
            {
                getFlag = true;
            }

            if (getFlag)
            {
                try
                {
                    voiceDispInfoInterface.DispModeRec = (byte)voiceDisplay.modeRec;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }
            else
            {
                // An unsupported recording mode is not written, but the playback mode above may
                // already have been written, so the two are validated independently.
                isError = true;
            }

            // The result is false if either mode was rejected or either write threw.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 再生モード表示候補内にあるかどうかを確認
        /// </summary>
        /// <param name="displayModePlayList">再生モード表示候補</param>
        /// <param name="modePlay">再生モード表示</param>
        /// <returns>true:表示可、false:表示不可</returns>
        private bool FindDisplayModePlay(DispModePlay[] displayModePlayList, DispModePlay modePlay)
        {
            // A null list allows nothing. SetVoiceDisplayInfoData calls this only after
            // GetEnableDisplayModePlay returned true, and that method always sets a non-null array
            // before returning true.
            if (displayModePlayList == null)
            {
                return false;
            }

            bool ret = false;

            // Linear search that stops at the first match. An empty list returns false, so every
            // requested mode is rejected.
            for (int i = 0; i < displayModePlayList.Length; i++)
            {
                if (displayModePlayList[i] == modePlay)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 録音モード表示候補内にあるかどうかを確認
        /// </summary>
        /// <param name="displayModeRecList">録音モード表示候補</param>
        /// <param name="modeRec">録音モード表示</param>
        /// <returns>true:表示可、false:表示不可</returns>
        private bool FindDisplayModeRec(DispModeRec[] displayModeRecList, DispModeRec modeRec)
        {
            // A null list means no mode is allowed, the same rule as for playback modes.
            if (displayModeRecList == null)
            {
                return false;
            }

            bool ret = false;

            // Linear search over the supported recording modes. An empty array makes every mode
            // fail validation.
            for (int i = 0; i < displayModeRecList.Length; i++)
            {
                if (displayModeRecList[i] == modeRec)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 表示可能な再生モード表示を取得
        /// </summary>
        /// <param name="displayModePlayList">再生モード表示候補</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool GetEnableDisplayModePlay(out DispModePlay[] displayModePlayList)
        {
            // Public, so callers can offer only the supported modes. The out array stays null
            // whenever false is returned.
            displayModePlayList = null;

            // The display interface is required even though it is not read below, so after Dispose
            // this returns false.
            if (voiceDispInfoInterface == null)
            {
                return false;
            }

            if (recorderInformationClass == null)
            {
                return false;
            }

            DisplaySupportInfo displaySupportInfo = null;
            // The support bit fields come from RecorderInformation. Any result other than Success
            // yields false and no list.
            ResultCode resultCode = recorderInformationClass.GetDisplaySupportInfo(out displaySupportInfo);
            if (resultCode != ResultCode.Success)
            {
                return false;
            }

            List<DispModePlay> list = new List<DispModePlay>();

            // A voicePlay of zero yields a one-element list, [UnSupport], so UnSupport is the only
            // value that passes FindDisplayModePlay.
            if (displaySupportInfo.voicePlay == 0)              //サポートしていない
            {
                list.Add(DispModePlay.UnSupport);
            }
            else
            {
                bool isComment = false;
                // Bit 0x8000 adds no mode by itself. It only makes each supported mode also add
                // its Down variant right after it.
                if ((displaySupportInfo.voicePlay & 0x8000) > 0)            //コメント表示
                {
                    isComment = true;
                }

                // The bits are tested in a fixed order, which sets the order of the returned list,
                // not the bit order. Example: voicePlay 0x8104 sets isComment and bits 0x0100 and
                // 0x0004, giving Comment, DownComment, FileLength, DownFileLength.
                if ((displaySupportInfo.voicePlay & 0x0100) > 0)            //コメント表示
                {
                    list.Add(DispModePlay.Comment);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownComment);
                    }
                }
                // The tests do not exclude one another, so each set bit adds its mode
                // independently of the others.
                if ((displaySupportInfo.voicePlay & 0x0004) > 0)            //録音時間表示
                {
                    list.Add(DispModePlay.FileLength);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownFileLength);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0008) > 0)            //ファイル名表示
                {
                    list.Add(DispModePlay.FileName);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownFileName);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0001) > 0)            //再生時間表示
                {
                    list.Add(DispModePlay.PlaybackTime);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownPlaybackTime);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0020) > 0)            //録音日付表示
                {
                    list.Add(DispModePlay.RecDate);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownRecDate);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0080) > 0)            //録音日付時刻表示
                {
                    list.Add(DispModePlay.RecDateTime);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownRecDateTime);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0040) > 0)            //録音(開始)時刻表示
                {
                    list.Add(DispModePlay.RecTime);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownRecTime);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0200) > 0)            //残量時間表示
                {
                    list.Add(DispModePlay.RemainingRecordingTime);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownRemainingRecordingTime);
                    }
                }
                // The seek bar bit 0x0002 comes after 0x0200 in this sequence, so the list order
                // does not follow bit values.
                if ((displaySupportInfo.voicePlay & 0x0002) > 0)            //プログレスバー
                {
                    list.Add(DispModePlay.SeekBar);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownSeekBar);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0010) > 0)            //タグ情報表示
                {
                    list.Add(DispModePlay.TagInfo);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownTagInfo);
                    }
                }

                // TIME (0x0800) and Worktype (0x0400) are added last, after TagInfo, whatever
                // their bit positions.
                if ((displaySupportInfo.voicePlay & 0x0800) > 0)            //TIME表示
                {
                    list.Add(DispModePlay.TIME);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownTIME);
                    }
                }
                if ((displaySupportInfo.voicePlay & 0x0400) > 0)            //ワークタイプ表示
                {
                    list.Add(DispModePlay.Worktype);
                    if (isComment)
                    {
                        list.Add(DispModePlay.DownWorktype);
                    }
                }
            }
            // When voicePlay is nonzero but only 0x8000 is set, no mode bit matches. The array is
            // then empty and every FindDisplayModePlay check fails.
            displayModePlayList = list.ToArray();

            return true;
        }

        /// <summary>
        /// 表示可能な録音モード表示を取得
        /// </summary>
        /// <param name="displayModeRecList">録音モード表示候補</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool GetEnableDisplayModeRec(out DispModeRec[] displayModeRecList)
        {
            // The out array stays null on every false path, and the same preconditions apply as
            // for playback modes.
            displayModeRecList = null;

            if (voiceDispInfoInterface == null)
            {
                return false;
            }

            if (recorderInformationClass == null)
            {
                return false;
            }

            DisplaySupportInfo displaySupportInfo = null;
            // The same support info call supplies voiceRec here. It is fetched again on each call,
            // not cached.
            ResultCode resultCode = recorderInformationClass.GetDisplaySupportInfo(out displaySupportInfo);
            if (resultCode != ResultCode.Success)
            {
                return false;
            }

            List<DispModeRec> list = new List<DispModeRec>();

            // A voiceRec of zero gives [UnSupport]. Otherwise the four low bits map to the four
            // modes in bit order; for example, 0x0005 gives LevelMeter, RecordingTime.
            if (displaySupportInfo.voiceRec == 0)   //サポートしていない
            {
                list.Add(DispModeRec.UnSupport);
            }
            else
            {
                if ((displaySupportInfo.voiceRec & 0x0001) > 0)       //レベルメーター
                {
                    list.Add(DispModeRec.LevelMeter);
                }
                if ((displaySupportInfo.voiceRec & 0x0002) > 0)       //残量表示バー
                {
                    list.Add(DispModeRec.MemoryBar);
                }
                if ((displaySupportInfo.voiceRec & 0x0004) > 0)       //録音時間
                {
                    list.Add(DispModeRec.RecordingTime);
                }
                if ((displaySupportInfo.voiceRec & 0x0008) > 0)       //残量時間
                {
                    list.Add(DispModeRec.RemainingRecordingTime);
                }
            }
            // Higher bits of voiceRec are ignored, so a value like 0x0010 yields an empty array.
            displayModeRecList = list.ToArray();

            return true;
        }

        /// <summary>
        /// 音声ディスプレイメニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetVoiceDisplayInfo()
        {
            if (voiceDispInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                voiceDispInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region タイマー録音メニュー情報

        /// <summary>
        /// タイマー録音メニュー情報の取得
        /// </summary>
        /// <param name="timerRecord">タイマー録音メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetTimerRecordingInfo(out TimerRecordingInfo timerRecord)
        {
            timerRecord = null;
            if (timerRecordingInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            timerRecord = new TimerRecordingInfo();
            // As in the alarm getter, failures are collected so that each per-slot list is read
            // independently.
            bool isError = false;

            //バージョン取得
            timerRecord.version = timerRecordingInfoInterface.Version;                                 //version

            //登録リストデータ数を取得
            timerRecord.maxTimer = timerRecordingInfoInterface.NumOfMaxTimerRecSetup;

            //タイマー録音設定
            ushort i;
            // maxTimer from the device sets how many slots each of the seven lists reads. With
            // zero, all arrays are empty and Success is returned.
            List<OnOffSetting> enableList = new List<OnOffSetting>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    // The timer interface's default indexer returns slot i's enable flag as a
                    // byte, cast to OnOffSetting.
                    OnOffSetting enable = (OnOffSetting)timerRecordingInfoInterface[i];
                    enableList.Add(enable);
                }
            }
            catch (Exception)
            {
                // A throw keeps the entries read so far, stores the shorter array and marks the
                // call for ErrorGetAnyData.
                isError = true;
            }
            timerRecord.enableList = enableList.ToArray();   //タイマー録音設定　enableList   enable

            //予約スケジュール設定
            List<Schedule> timerScheduleList = new List<Schedule>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    Schedule timerSchedule = (Schedule)timerRecordingInfoInterface.get_TimerSchedule(i);
                    timerScheduleList.Add(timerSchedule);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            timerRecord.timerScheduleList = timerScheduleList.ToArray();   //予約スケジュール設定　timerScheduleList    timerSchedule

            //開始時刻設定
            List<DateTime> startTimeList = new List<DateTime>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    // Start and stop times are separate lists. Index i refers to the same slot in
                    // both only when both loops finish, because a failure in one loop shortens
                    // only that array.
                    DateTime startTime = timerRecordingInfoInterface.get_RecordStartTime(i);
                    startTimeList.Add(startTime);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            timerRecord.startTimeList = startTimeList.ToArray();   //開始時刻設定　startTimeList    startTime

            //終了時刻設定
            List<DateTime> stopTimeList = new List<DateTime>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    DateTime stopTime = timerRecordingInfoInterface.get_RecordStopTime(i);
                    stopTimeList.Add(stopTime);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            timerRecord.stopTimeList = stopTimeList.ToArray();   //終了時刻設定　stopTimeList    stopTime


            //録音モード設定
            List<RecMode> recordModeList = new List<RecMode>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    // Per-slot record mode and sensitivity reuse the RecMode and RecSensitivity
                    // enums of the voice record menu.
                    RecMode recordMode = (RecMode)timerRecordingInfoInterface.get_RecordMode(i);
                    recordModeList.Add(recordMode);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            timerRecord.recordModeList = recordModeList.ToArray();   //録音モード設定　recordModeList    recordMode

            //録音感度設定
            List<RecSensitivity> recSensitivityList = new List<RecSensitivity>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    RecSensitivity recSensitivity = (RecSensitivity)timerRecordingInfoInterface.get_RecordSensitivity(i);
                    recSensitivityList.Add(recSensitivity);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            timerRecord.recSensitivityList = recSensitivityList.ToArray();   //録音感度設定　recSensitivityList    recSensitivity

            //録音フォルダ番号
            List<DeviceVoiceFolderNo> folderNoList = new List<DeviceVoiceFolderNo>();
            try
            {
                for (i = 0; i < timerRecord.maxTimer; i++)
                {
                    DeviceVoiceFolderNo folderNo = (DeviceVoiceFolderNo)timerRecordingInfoInterface.get_TimerRecFolderNo(i);
                    folderNoList.Add(folderNo);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            timerRecord.folderNoList = folderNoList.ToArray();   //録音フォルダ番号　folderNoList    folderNo

            // timerRecord is returned even on ErrorGetAnyData, so callers must check each array's
            // length against maxTimer.
            if (isError)
            {
                return ResultCode.ErrorGetAnyData;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// タイマー録音メニュー情報の設定
        /// </summary>
        /// <param name="timerRecord">タイマー録音メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetTimerRecordingInfo(TimerRecordingInfo timerRecord)
        {
            //タイマー録音メニュー情報
            if (timerRecord == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (timerRecordingInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // SetTimerRecordingInfoData does the writes, and its false result skips Flush.
            if (!SetTimerRecordingInfoData(timerRecord))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                timerRecordingInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// タイマー録音メニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetTimerRecordingInfo()
        {
            if (timerRecordingInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                timerRecordingInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region 音楽再生メニュー情報

        /// <summary>
        /// 音楽再生メニュー情報の取得
        /// </summary>
        /// <param name="musicPlayback">音楽再生メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetMusicPlaybackInfo(out MusicPlaybackInfo musicPlayback)
        {
            musicPlayback = null;
            if (musicPlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            musicPlayback = new MusicPlaybackInfo();

            //バージョン取得
            musicPlayback.version = musicPlaybackInfoInterface.Version;                   //version

            //通常再生順設定
            if (musicPlaybackInfoInterface.PlayMode == 64250)
            {
                // The same 64250 to UnSupport mapping as the voice playback menu is applied to the
                // music play mode.
                musicPlayback.musicPlayMode = PlayMode.UnSupport;
            }
            else
            {
                musicPlayback.musicPlayMode = (PlayMode)musicPlaybackInfoInterface.PlayMode;
            }


            //ランダムモード
            musicPlayback.randomMode = (OnOffSetting)musicPlaybackInfoInterface.RandomMode;


            //イコライザーモード
            musicPlayback.equalizerMode = (EqualizerMode)musicPlaybackInfoInterface.EqualizerMode;

            //イコライザー設定
            int i;
            // The number of equalizer bands read comes from the length of equalizerSettingList
            // already in the new MusicPlaybackInfo, not from the device. Each index is passed as
            // uint to the default indexer.
            for (i = 0; i < musicPlayback.equalizerSettingList.Length; i++)
            {
                byte setting = musicPlaybackInfoInterface[(uint)i];
                musicPlayback.equalizerSettingList[i] = setting;
            }

            // The WOW parameter count is likewise the length of wowParamList. Values are written
            // into the arrays the object already holds, not into new ones.
            for (i = 0; i < musicPlayback.wowParamList.Length; i++)
            {
                WowParameter param = (WowParameter)musicPlaybackInfoInterface.get_WowParameter((uint)i);
                musicPlayback.wowParamList[i] = param;

            }

            //WOW EFFECT
            //SOUND STAGE
            musicPlayback.euphony = (EuphonySetting)musicPlaybackInfoInterface.EuphonySetting;                     //soundStage

            // There is no try in this getter, so an indexer or property failure throws to the
            // caller instead of returning an error code.
            return ResultCode.Success;
        }

        /// <summary>
        /// 音楽再生メニュー情報の設定
        /// </summary>
        /// <param name="musicPlayback">音楽再生メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetMusicPlaybackInfo(MusicPlaybackInfo musicPlayback)
        {
            if (musicPlayback == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (musicPlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetMusicPlaybackInfoData returns false, Flush is skipped and ErrorSetAnyData is
            // returned.
            if (!SetMusicPlaybackInfoData(musicPlayback))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                musicPlaybackInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 音楽再生メニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetMusicPlaybackInfo()
        {
            if (musicPlaybackInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                musicPlaybackInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region 音楽再生画面表示メニュー情報

        /// <summary>
        /// 音楽再生画面表示メニュー情報の取得
        /// </summary>
        /// <param name="musicDisplay">音楽再生画面表示メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetMusicDisplayInfo(out MusicDisplayInfo musicDisplay)
        {
            musicDisplay = null;
            if (musicDisplayInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // Only the version and one display mode are read. The mode is cast to the same
            // DispModePlay enum as the voice display.
            musicDisplay = new MusicDisplayInfo();

            //バージョン取得
            musicDisplay.version = musicDisplayInfoInterface.Version;                         //version 

            //音楽再生画面表示モード
            musicDisplay.modePlay = (DispModePlay)musicDisplayInfoInterface.DispModePlay;                  //modePlay

            return ResultCode.Success;
        }

        /// <summary>
        /// 音楽再生画面表示メニュー情報の設定
        /// </summary>
        /// <param name="musicDisplay">音楽再生画面表示メニュー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetMusicDisplayInfo(MusicDisplayInfo musicDisplay)
        {
            if (musicDisplay == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (musicDisplayInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            if (!SetMusicDisplayInfoData(musicDisplay))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                musicDisplayInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 音楽再生画面表示メニュー情報の設定
        /// </summary>
        /// <param name="musicDisplay">音楽再生画面表示メニュー情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetMusicDisplayInfoData(MusicDisplayInfo musicDisplay)
        {
            bool isError = false;

            //音楽再生画面表示モード
            try
            {
                // Unlike the voice display setter, the music display mode is written without
                // checking a list of supported modes.
                musicDisplayInfoInterface.DispModePlay = (byte)musicDisplay.modePlay;
            }
            catch (Exception)
            {
                isError = true;
            }

            // The only way to get false here is an exception from the single DispModePlay write.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 音楽再生画面表示メニュー情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetMusicDisplayInfo()
        {
            if (musicDisplayInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                musicDisplayInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region コメントテーブル情報

        /// <summary>
        /// コメントテーブル情報の取得
        /// </summary>
        /// <param name="commentTable">コメントテーブル情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetCommentTableInfo(out CommentTableInfo commentTable)
        {
            commentTable = null;
            if (commentTableInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // A failure while reading entries makes the call return ErrorGetAnyData, but the
            // header values are read outside any try.
            bool isError = false;

            commentTable = new CommentTableInfo();

            //バージョン取得
            commentTable.version = commentTableInfoInterface.Version;                      //version

            //コメントテーブルの最大登録数を取得
            commentTable.maxComment = commentTableInfoInterface.NumOfMaxCommentList;

            //コメントの最大サイズ取得
            commentTable.size = commentTableInfoInterface.CommentSize;                        //size

            //実際にコメント（要素1）として登録されるコメントの数
            commentTable.commentEntry = commentTableInfoInterface.NumOfCommentEntry;

            //コメントを取得
            List<string> commentList = new List<string>();
            try
            {
                // The loop stops at the smaller of maxComment and commentEntry. For example,
                // maxComment 10 with commentEntry 12 reads 10 comments, and commentEntry 0 reads
                // none.
                for (ushort i = 0; i < commentTable.maxComment && i < commentTable.commentEntry; i++)
                {
                    string comment = commentTableInfoInterface[i];
                    // A null entry becomes an empty string before TrimEnd, so the array never
                    // holds null.
                    if (comment == null)
                    {
                        comment = "";
                    }
                    comment = comment.TrimEnd(null);
                    commentList.Add(comment);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            // The array is stored even after a failure, holding the comments read before the
            // exception.
            commentTable.commentList = commentList.ToArray();   //コメントテーブル情報　commentList    comment

            if (isError)
            {
                return ResultCode.ErrorGetAnyData;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// コメントテーブル情報の設定
        /// </summary>
        /// <param name="commentTable">コメントテーブル情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetCommentTableInfo(CommentTableInfo commentTable)
        {
            //コメントテーブル情報
            if (commentTable == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (commentTableInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetCommentTableInfoData returns false, the table is not flushed and
            // ErrorSetAnyData is returned.
            if (!SetCommentTableInfoData(commentTable))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                commentTableInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// コメントテーブルの初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetCommentTableInfo()
        {
            if (commentTableInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                commentTableInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region フォルダテーブル情報

        /// <summary>
        /// フォルダテーブル情報の取得
        /// </summary>
        /// <param name="folderTable">フォルダテーブル情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetFolderTableInfo(out FolderTableInfo folderTable)
        {
            folderTable = null;
            if (folderTableInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            folderTable = new FolderTableInfo();

            //バージョン取得
            folderTable.version = folderTableInfoInterface.Version;                      //version

            //フォルダテンプレートの最大登録数、フォルダテンプレート名の最大サイズ取得
            folderTable.maxFolderNameTemplate = folderTableInfoInterface.NumOfMaxFolderNameTemplate;   //maxFolderNameTemplate
            // folderNameSize is reported to the caller, but nothing in this getter checks the
            // template names against it.
            folderTable.folderNameSize = folderTableInfoInterface.FolderNameSize;                                      //folderNameSize

            //実際にフォルダテンプレート（要素2）として登録されるフォルダテンプレートの数
            folderTable.folderTemplateEntry = folderTableInfoInterface.NumOfFolderTemplateEntry;

            //フォルダテンプレートを取得
            List<string> folderTemplateList = new List<string>();
            // Only folderTemplateEntry bounds this loop. maxFolderNameTemplate is stored but not
            // applied as a limit here.
            for (ushort i = 0; i < folderTable.folderTemplateEntry; i++)
            {
                // This loop is not inside a try, so an indexer exception propagates to the caller
                // rather than becoming ErrorGetAnyData.
                string folderTemplate = folderTableInfoInterface[i];
                if (folderTemplate == null)
                {
                    folderTemplate = "";
                }
                folderTemplate = folderTemplate.TrimEnd(null);
                folderTemplateList.Add(folderTemplate);
            }
            folderTable.folderTemplateList = folderTemplateList.ToArray();   //フォルダテーブル情報　folderTemplateList    folderTemplate

            // Success is returned whenever every read completed, because this getter has no
            // partial-failure path.
            return ResultCode.Success;
        }

        /// <summary>
        /// フォルダテーブル情報の設定
        /// </summary>
        /// <param name="folderTable">フォルダテーブル情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetFolderTableInfo(FolderTableInfo folderTable)
        {
            //フォルダテーブル情報
            if (folderTable == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (folderTableInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetFolderTableInfoData returns false, Flush is skipped and ErrorSetAnyData is
            // returned.
            if (!SetFolderTableInfoData(folderTable))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                folderTableInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// フォルダテーブル情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetFolderTableInfo()
        {
            if (folderTableInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                folderTableInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region ジョブ情報テーブル情報

        /// <summary>
        /// ジョブ情報テーブル情報の取得
        /// </summary>
        /// <param name="jobDataInfo">ジョブ情報テーブル情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetJobDatabaseInfo(out JobDatabaseInfo jobDataInfo)
        {
            jobDataInfo = null;
            if (jobDatabaseInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // The job fields are read without a try, so a COM failure throws to the caller.
            jobDataInfo = new JobDatabaseInfo();

            //バージョン取得
            jobDataInfo.version = jobDatabaseInfoInterface.Version;                   //version

            //ジョブ情報優先度を取得
            jobDataInfo.priorityLevel = jobDatabaseInfoInterface.PriorityLevel;           //priorityLevel

            //著者IDの登録番号を取得
            jobDataInfo.authorIDNumber = jobDatabaseInfoInterface.AuthorIDNumber;

            //ワークTypeIDの登録番号、最大サイズ、ワークTypeIDを取得
            jobDataInfo.workTypeIDNumber = jobDatabaseInfoInterface.WorkTypeIDNumber;
            // workTypeIDSize is the same limit that SetJobDatabaseInfoData reads again from the
            // device before writing a worktype ID.
            jobDataInfo.workTypeIDSize = jobDatabaseInfoInterface.WorkTypeIDSize;
            // WorkTypeID is read twice, as AuthorID is in the general menu getter, and a null on
            // either read becomes an empty string.
            if (jobDatabaseInfoInterface.WorkTypeID != null)
            {
                jobDataInfo.workTypeID = jobDatabaseInfoInterface.WorkTypeID;              //workTypeID
                if (jobDataInfo.workTypeID != null)
                {
                    // TrimEnd(null) drops trailing white space, so 'WT1 ' is returned as 'WT1'.
                    jobDataInfo.workTypeID = jobDataInfo.workTypeID.TrimEnd(null);
                }
                else
                {
                    jobDataInfo.workTypeID = "";
                }
            }
            else
            {
                jobDataInfo.workTypeID = "";
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// ジョブ情報テーブル情報の設定
        /// </summary>
        /// <param name="jobDataInfo">ジョブ情報テーブル情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetJobDatabaseInfo(JobDatabaseInfo jobDataInfo)
        {
            //ジョブ情報テーブル情報
            if (jobDataInfo == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (jobDatabaseInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetJobDatabaseInfoData returns false, Flush is skipped and the author ID event
            // is not raised.
            if (!SetJobDatabaseInfoData(jobDataInfo))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                jobDatabaseInfoInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            //著者IDが表示機器のデータベースに登録されていないかチェック
            if (AuthorIDChangeNotify != null)
            {
                // The job record includes authorIDNumber, and this event is raised after each
                // successful job database set, as it is after a reset.
                AuthorIDChangeEventArgs ev = new AuthorIDChangeEventArgs("");
                AuthorIDChangeNotify(this, ev);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// ジョブ情報テーブル情報の設定
        /// </summary>
        /// <param name="jobDataInfo">ジョブ情報テーブル情報</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool SetJobDatabaseInfoData(JobDatabaseInfo jobDataInfo)
        {
            bool isError = false;
            // size is filled just before the worktype check with the limit the device reports at
            // that moment.
            ushort size = 0;

            //優先度
            try
            {
                // Priority and both registration numbers are written as given, without range
                // checks, each in its own try.
                jobDatabaseInfoInterface.PriorityLevel = jobDataInfo.priorityLevel;          //priorityLevel
            }
            catch (Exception)
            {
                isError = true;
            }

            //著者IDの登録番号
            try
            {
                jobDatabaseInfoInterface.AuthorIDNumber = jobDataInfo.authorIDNumber;
            }
            catch (Exception)
            {
                isError = true;
            }

            //ワークタイプの登録番号
            try
            {
                jobDatabaseInfoInterface.WorkTypeIDNumber = jobDataInfo.workTypeIDNumber;
            }
            catch (Exception)
            {
                isError = true;
            }

            //ワークタイプID
            size = jobDatabaseInfoInterface.WorkTypeIDSize;
            // The limit is checked in bytes of Encoding.Default, not in characters. For example,
            // with size 4, 'ABCD' (4 bytes) is written, while 'ABCDE' (5 bytes) is rejected
            // without a write.
            if (System.Text.Encoding.Default.GetBytes(jobDataInfo.workTypeID).Length > size)
            {
                isError = true;
            }
            else
            {
                try
                {
                    jobDatabaseInfoInterface.WorkTypeID = jobDataInfo.workTypeID;
                }
                catch (Exception)
                {
                    isError = true;
                }
            }

            // A rejected worktype ID or any failed write gives false, and the earlier writes
            // remain assigned.
            if (isError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ジョブ情報テーブル情報の初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetJobDatabaseInfo()
        {
            if (jobDatabaseInfoInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                jobDatabaseInfoInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            //著者IDが表示機器のデータベースに登録されていないかチェック
            if (AuthorIDChangeNotify != null)
            {
                // Raised only after a successful reset, with an empty-string argument.
                AuthorIDChangeEventArgs e = new AuthorIDChangeEventArgs("");
                AuthorIDChangeNotify(this, e);
            }

            return ResultCode.Success;
        }

        #endregion

        #region 著者名リスト情報

        /// <summary>
        /// 著者名リスト情報の取得
        /// </summary>
        /// <param name="authorIDInfo">著者名リスト情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetAuthorIDTable(out AuthorIDTable authorIDInfo)
        {
            authorIDInfo = null;
            if (authorIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // Entry read failures give ErrorGetAnyData, while the header values are read outside
            // the try.
            bool isError = false;

            authorIDInfo = new AuthorIDTable();
            authorIDInfo.version = authorIDTableInterface.Version;                    //version 

            //著者名リストの最大登録数を取得
            authorIDInfo.maxAuthorID = authorIDTableInterface.NumOfMaxAuthorID;

            //著者名の最大サイズ取得
            authorIDInfo.authorIDSize = authorIDTableInterface.AuthorIDSize;                          //authorIDSize

            //実際に著者名（要素1）として登録される著者名の数
            authorIDInfo.authorIDEntry = authorIDTableInterface.NumOfAuthorEntry;

            //著者名を取得
            List<string> authorIDList = new List<string>();
            try
            {
                // Unlike the comment table, only authorIDEntry bounds this loop; maxAuthorID is
                // not applied.
                for (ushort i = 0; i < authorIDInfo.authorIDEntry; i++)
                {
                    // Null entries become empty strings and trailing white space is removed. Entry
                    // i of authorIDList matches device index i for every slot read before any
                    // failure.
                    string authorID = authorIDTableInterface[i];
                    if (authorID == null)
                    {
                        authorID = "";
                    }
                    authorID = authorID.TrimEnd(null);
                    authorIDList.Add(authorID);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            authorIDInfo.authorIDList = authorIDList.ToArray();   //著者名リスト情報　authorIDList    authorID

            if (isError)
            {
                return ResultCode.ErrorGetAnyData;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 著者名リスト情報の設定
        /// </summary>
        /// <param name="authorIDInfo">著者名リスト情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetAuthorIDTable(AuthorIDTable authorIDInfo)
        {
            //著者名リスト情報
            if (authorIDInfo == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (authorIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetAuthorIDTableData returns false, Flush and the author ID event are both
            // skipped.
            if (!SetAuthorIDTableData(authorIDInfo))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                authorIDTableInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            //著者IDが表示機器のデータベースに登録されていないかチェック
            if (AuthorIDChangeNotify != null)
            {
                // Raised after the author list has been flushed, so handlers that read the table
                // see the written values.
                AuthorIDChangeEventArgs e = new AuthorIDChangeEventArgs("");
                AuthorIDChangeNotify(this, e);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 著者名リストの初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetAuthorIDTable()
        {
            if (authorIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error, in
                // which case no event is raised.
                authorIDTableInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            //著者IDが表示機器のデータベースに登録されていないかチェック
            if (AuthorIDChangeNotify != null)
            {
                // Raised only after a successful reset of the author list.
                AuthorIDChangeEventArgs e = new AuthorIDChangeEventArgs("");
                AuthorIDChangeNotify(this, e);
            }

            return ResultCode.Success;
        }

        #endregion

        #region ワークタイプリスト情報

        /// <summary>
        /// ワークタイプリスト情報の取得
        /// </summary>
        /// <param name="workTypeIDInfo">ワークタイプリスト情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetWorkTypeIDTable(out WorkTypeIDTable workTypeIDInfo)
        {
            workTypeIDInfo = null;
            if (worktypeIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            bool isError = false;

            workTypeIDInfo = new WorkTypeIDTable();
            workTypeIDInfo.version = worktypeIDTableInterface.Version;                   //version

            //ワークタイプリストの最大登録数を取得
            workTypeIDInfo.maxWorkTypeID = worktypeIDTableInterface.NumOfMaxWorktypeID;

            //ワークタイプの最大サイズ取得
            workTypeIDInfo.workTypeIDSize = worktypeIDTableInterface.WorkTypeIDSize;                       //workTypeIDSize

            //実際にワークタイプ（要素1）として登録されるワークタイプの数
            workTypeIDInfo.workTypeIDEntry = worktypeIDTableInterface.NumOfWorktypeIDEntry;

            //ワークタイプを取得
            List<string> workTypeIDList = new List<string>();
            try
            {
                // Only workTypeIDEntry bounds the loop; maxWorkTypeID is stored but not used as a
                // limit.
                for (ushort i = 0; i < workTypeIDInfo.workTypeIDEntry; i++)
                {
                    // Null entries become empty strings and trailing white space is trimmed, as in
                    // the other ID lists.
                    string workTypeID = worktypeIDTableInterface[i];
                    if (workTypeID == null)
                    {
                        workTypeID = "";
                    }
                    workTypeID = workTypeID.TrimEnd(null);
                    workTypeIDList.Add(workTypeID);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            workTypeIDInfo.workTypeIDList = workTypeIDList.ToArray();   //ワークタイプリスト情報　workTypeIDList    workTypeID

            if (isError)
            {
                return ResultCode.ErrorGetAnyData;
            }


            return ResultCode.Success;
        }

        /// <summary>
        /// ワークタイプリスト情報の設定
        /// </summary>
        /// <param name="workTypeIDInfo">ワークタイプリスト情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetWorkTypeIDTable(WorkTypeIDTable workTypeIDInfo)
        {
            //ワークタイプリスト情報
            if (workTypeIDInfo == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (worktypeIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // Worktype list changes do not raise AuthorIDChangeNotify.
            if (!SetWorkTypeIDTableData(workTypeIDInfo))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                worktypeIDTableInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// ワークタイプリストの初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetWorkTypeIDTable()
        {
            if (worktypeIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                worktypeIDTableInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region オプションアイテムリスト情報

        /// <summary>
        /// オプションアイテムリスト情報の取得
        /// </summary>
        /// <param name="optionItemInfo">オプションアイテムリスト情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetOptionItemIDTable(out OptionItemIDTable optionItemInfo)
        {
            optionItemInfo = null;
            if (optionItemIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            bool isError = false;

            optionItemInfo = new OptionItemIDTable();
            optionItemInfo.version = optionItemIDTableInterface.Version;              //version

            //オプションアイテムリストの最大登録数を取得
            optionItemInfo.maxOptionItem = optionItemIDTableInterface.NumOfMaxOptionItemID;

            //オプションアイテムの最大サイズ取得
            optionItemInfo.optionItemSize = optionItemIDTableInterface.OptionItemIDSize;                                 //optionItemSize

            //実際にオプションアイテム（要素1）として登録されるオプションアイテムの数
            optionItemInfo.optionItemEntry = optionItemIDTableInterface.NumOfOptionItemEntry;

            //オプションアイテムを取得
            List<string> optionItemIDList = new List<string>();
            try
            {
                // Only optionItemEntry bounds the loop; maxOptionItem is not applied here.
                for (ushort i = 0; i < optionItemInfo.optionItemEntry; i++)
                {
                    // Each entry is made non-null and trimmed at the end before it is added.
                    string optionItemID = optionItemIDTableInterface[i];
                    if (optionItemID == null)
                    {
                        optionItemID = "";
                    }
                    optionItemID = optionItemID.TrimEnd(null);
                    optionItemIDList.Add(optionItemID);
                }
            }
            catch (Exception)
            {
                isError = true;
            }
            optionItemInfo.optionItemIDList = optionItemIDList.ToArray();   //オプションアイテムリスト情報　optionItemIDList    optionItemID

            if (isError)
            {
                return ResultCode.ErrorGetAnyData;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// オプションアイテムリスト情報の設定
        /// </summary>
        /// <param name="optionItemInfo">オプションアイテムリスト情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetOptionItemIDTable(OptionItemIDTable optionItemInfo)
        {
            //オプションアイテムリスト情報
            if (optionItemInfo == null)
            {
                return ResultCode.ErrorArgumentIsNull;
            }

            if (optionItemIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // When SetOptionItemIDTableData returns false, Flush is skipped and ErrorSetAnyData is
            // returned.
            if (!SetOptionItemIDTableData(optionItemInfo))
            {
                return ResultCode.ErrorSetAnyData;
            }

            try
            {
                //データのフラッシュ
                optionItemIDTableInterface.Flush();
            }
            catch (Exception)
            {
                return ResultCode.ErrorFlush;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// オプションアイテムリストの初期化
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ResetOptionItemIDTable()
        {
            if (optionItemIDTableInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            try
            {
                // Reset is not flushed, and any exception from it becomes ResultCode.Error.
                optionItemIDTableInterface.Reset();
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion

        #region リソースの開放

        /// <summary>
        /// リソースを解放に行います。
        /// </summary>
        public void Dispose()
        {
            // Each COM wrapper is released and its field set to null, so a second Dispose call
            // does nothing. After Dispose, every method returns ErrorNoData. minozaInterface and
            // recorderInformationClass are not released here.
            if (generalMenuInfoInterface != null)
            {
                // This wrapper came from the constructor argument, yet it is released here.
                // ReleaseComObject lowers the wrapper's reference count, and once that reaches
                // zero the wrapper can no longer be used by anyone holding it.
                Marshal.ReleaseComObject(generalMenuInfoInterface);
                generalMenuInfoInterface = null;
            }

            // The fourteen wrappers from GetInterface follow. Each is released only if its query
            // succeeded, because failed queries left the field null.
            if (alarmPlaybackInfoInterface != null)
            {
                Marshal.ReleaseComObject(alarmPlaybackInfoInterface);
                alarmPlaybackInfoInterface = null;
            }

            if (voiceGuidanceInfoInterface != null)
            {
                Marshal.ReleaseComObject(voiceGuidanceInfoInterface);
                voiceGuidanceInfoInterface = null;
            }

            if (voicePlaybackInfoInterface != null)
            {
                Marshal.ReleaseComObject(voicePlaybackInfoInterface);
                voicePlaybackInfoInterface = null;
            }

            if (voiceRecordInfoInterface != null)
            {
                Marshal.ReleaseComObject(voiceRecordInfoInterface);
                voiceRecordInfoInterface = null;
            }

            if (voiceDispInfoInterface != null)
            {
                Marshal.ReleaseComObject(voiceDispInfoInterface);
                voiceDispInfoInterface = null;
            }

            if (timerRecordingInfoInterface != null)
            {
                Marshal.ReleaseComObject(timerRecordingInfoInterface);
                timerRecordingInfoInterface = null;
            }

            if (musicPlaybackInfoInterface != null)
            {
                Marshal.ReleaseComObject(musicPlaybackInfoInterface);
                musicPlaybackInfoInterface = null;
            }

            if (musicDisplayInfoInterface != null)
            {
                Marshal.ReleaseComObject(musicDisplayInfoInterface);
                musicDisplayInfoInterface = null;
            }

            if (commentTableInfoInterface != null)
            {
                Marshal.ReleaseComObject(commentTableInfoInterface);
                commentTableInfoInterface = null;
            }

            if (folderTableInfoInterface != null)
            {
                Marshal.ReleaseComObject(folderTableInfoInterface);
                folderTableInfoInterface = null;
            }

            if (jobDatabaseInfoInterface != null)
            {
                Marshal.ReleaseComObject(jobDatabaseInfoInterface);
                jobDatabaseInfoInterface = null;
            }

            if (authorIDTableInterface != null)
            {
                Marshal.ReleaseComObject(authorIDTableInterface);
                authorIDTableInterface = null;
            }

            if (worktypeIDTableInterface != null)
            {
                Marshal.ReleaseComObject(worktypeIDTableInterface);
                worktypeIDTableInterface = null;
            }

            // The option item wrapper is the last one. After this point every settings method sees
            // null fields and returns ErrorNoData or false.
            if (optionItemIDTableInterface != null)
            {
                Marshal.ReleaseComObject(optionItemIDTableInterface);
                optionItemIDTableInterface = null;
            }
        }

        #endregion 
    }
}

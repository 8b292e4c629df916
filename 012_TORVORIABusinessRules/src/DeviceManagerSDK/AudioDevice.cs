/*
 * Wraps a COM audio-control object for a recorder so that callers can read and write the
 * microphone sensitivity, the LED control mode and the LED switch condition. AudioInformation
 * carries the three values. GetAudioInformation and SetAudioInformation call the per-item methods
 * in turn and keep going after a failure, then return one combined result. For the MinozaDirectrec
 * device type the LED items are skipped or reported as UnSupport. After Dispose releases the COM
 * object, every method returns ErrorNoData.
 */
using System;

namespace DeviceManagerSDK
{
    /// <summary>
    /// ICレコーダー音声設定情報クラス
    /// </summary>
    public class AudioInformation
    {
        /// <summary>
        /// These are public fields, not properties, so GetAudioInformation can pass them straight
        /// to the getters as out arguments.
        /// </summary>
        public AudioRecSense micSense;     //マイク感度
        public LEDControlMode ledMode;     //LED設定モード
        public LEDSwitchCondition ledSwitch;    //LED点灯条件

        public AudioInformation()
        {
        }
    }

    /// <summary>
    /// ICレコーダー音声制御クラス
    /// </summary>
    public class AudioDevice : IDisposable
    {
        /// <summary>
        /// Null when no interface was supplied or after Dispose. Every public method checks this
        /// first and returns ErrorNoData.
        /// </summary>
        private olydvmgr.COLDMAudioControl audioControlInterface = null;   //音声制御インターフェース

        /// <summary>
        /// Decides whether the LED items are supported. Only MinozaDirectrec is treated as having
        /// no LED.
        /// </summary>
        private DeviceTypeKind deviceType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="audioInterface">音声制御インターフェース</param>
        public AudioDevice(olydvmgr.COLDMAudioControl audioInterface, DeviceTypeKind type)
        {
            // There is no null check here. A null interface is accepted, and every later call then
            // returns ErrorNoData.
            this.audioControlInterface = audioInterface;
            this.deviceType = type; 
        }

        /// <summary>
        /// 音声設定情報取得
        /// </summary>
        /// <param name="audioInfo">音声設定情報</param>
        /// <returns>処理結果</returns>
        public ResultCode GetAudioInformation(out AudioInformation audioInfo)
        {
            // The out parameter has to be assigned on every path. Callers get null only when the
            // interface is missing.
            audioInfo = null;

            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // 音声設定情報インスタンス作成
            audioInfo = new AudioInformation();
            // With this flag, a failed item does not stop the remaining reads. The object is still
            // returned, and a failed item holds whatever default its getter wrote.
            bool NG = false;   // NG判定

            // マイク感度指定値取得
            if (this.GetMicSense(out audioInfo.micSense) != ResultCode.Success)
            {
                NG = true;
            }

            //デジタルラムレコーダーの場合、LEDの関連機能はSupportしない。
            if (deviceType == DeviceTypeKind.MinozaDirectrec)
            {
                // The getters are not called here because they would return ErrorNoSupport, and
                // the whole call would turn into ErrorGetAnyData for an expected gap.
                audioInfo.ledMode = LEDControlMode.UnSupport;
                audioInfo.ledSwitch = LEDSwitchCondition.UnSupport;
            }
            else
            {
                // LEDモード指定値取得
                if (this.GetLEDControlMode(out audioInfo.ledMode) != ResultCode.Success)
                {
                    NG = true;
                }

                // LED点灯条件指定値取得
                if (this.GetLEDSwitchCondition(out audioInfo.ledSwitch) != ResultCode.Success)
                {
                    NG = true;
                }
            }

            // 判定
            if (NG)
            {
                // The caller learns only that some item failed, not which one.
                return ResultCode.ErrorGetAnyData;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// 音声情報設定
        /// </summary>
        /// <param name="audioInfo">音声設定情報</param>
        /// <returns>処理結果</returns>
        public ResultCode SetAudioInformation(AudioInformation audioInfo)
        {
            // 引数チェック
            if (audioInfo == null)
            {
                // The argument is checked before the interface, so a null argument is reported
                // even on a disposed device.
                return ResultCode.ErrorArgumentIsNull;
            }

            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            bool NG = false;   // NG判定

            // マイク感度指定値設定
            if (SetMicSense(audioInfo.micSense) != ResultCode.Success)
            {
                NG = true;
            }

            //デジタルラムレコーダーの場合、LEDの関連機能はSupportしない。
            if (deviceType != DeviceTypeKind.MinozaDirectrec)
            {
                // LEDモード指定値設定
                if (SetLEDControlMode(audioInfo.ledMode) != ResultCode.Success)
                {
                    NG = true;
                }

                // LED点灯条件指定値設定
                if (SetLEDSwitchCondition(audioInfo.ledSwitch) != ResultCode.Success)
                {
                    NG = true;
                }
            }
            // 判定
            if (NG)
            {
                // Earlier settings that succeeded have already been written to the device, so a
                // partial update is possible.
                return ResultCode.ErrorSetAnyData;
            }

            return ResultCode.Success;

        }

        #region [メソッド]音声設定

        /// <summary>
        /// マイク感度指定値取得
        /// </summary>
        /// <param name="micSense">対象デバイスとなるデジタルICレコーダーのマイク感度指定値</param>
        /// <returns>処理結果</returns>
        public ResultCode GetMicSense(out AudioRecSense micSense)
        {
            // データ初期化
            micSense = AudioRecSense.Dictation;

            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                // Here micSense keeps the Dictation default written above.
                return ResultCode.ErrorNoData;
            }

            // データ取得
            micSense = (AudioRecSense)(int)this.audioControlInterface.MicSense;

            return ResultCode.Success;
        }

        /// <summary>
        /// マイク感度指定値設定
        /// </summary>
        /// <param name="micSense">対象デバイスとなるデジタルICレコーダーのマイク感度指定値</param>
        /// <returns>処理結果</returns>
        public ResultCode SetMicSense(AudioRecSense micSense)
        {
            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            // 感度設定
            try
            {
                // The enum is written as its numeric value. Any exception from the COM property is
                // turned into ResultCode.Error.
                this.audioControlInterface.MicSense = (uint)micSense;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion メソッド

        #region [メソッド]ランプ設定

        /// <summary>
        /// LED設定モード指定値取得
        /// </summary>
        /// <param name="ledMode">対象デバイスとなるデジタルICレコーダーのLED設定モード取得</param>
        /// <returns>処理結果</returns>
        public ResultCode GetLEDControlMode(out LEDControlMode ledMode)
        {
            // データ初期化
            ledMode = LEDControlMode.Device;

            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }
            
            // This runs after the interface check, so a disposed MinozaDirectrec returns
            // ErrorNoData, not ErrorNoSupport.
            if (this.deviceType == DeviceTypeKind.MinozaDirectrec)
            {
                // UnSupport is written even though an error is returned, so a caller that ignores
                // the result still sees the right value.
                ledMode = LEDControlMode.UnSupport;
                return ResultCode.ErrorNoSupport;
            }

            // データ取得
            ledMode = (LEDControlMode)(int)this.audioControlInterface.LEDCtrlMode;

            return ResultCode.Success;
        }

        /// <summary>
        /// LED設定モード指定値設定
        /// </summary>
        /// <param name="ledMode">対象デバイスとなるデジタルICレコーダーのLED設定モード設定</param>
        /// <returns>処理結果</returns>
        public ResultCode SetLEDControlMode(LEDControlMode ledMode)
        {
            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            if (this.deviceType == DeviceTypeKind.MinozaDirectrec)
            {
                // Nothing is sent to the device for this type.
                return ResultCode.ErrorNoSupport;
            }

            // LED設定モード設定
            try
            {
                // The same conversion as SetMicSense applies: the enum's integer value goes to the
                // COM property, and exceptions map to Error.
                this.audioControlInterface.LEDCtrlMode = (uint)ledMode;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// LED点灯条件取得
        /// </summary>
        /// <param name="ledSwitch">対象デバイスとなるデジタルICレコーダーのLED点灯条件取得</param>
        /// <returns>処理結果</returns>        
        public ResultCode GetLEDSwitchCondition(out LEDSwitchCondition ledSwitch)
        {
            // データ初期化
            ledSwitch = LEDSwitchCondition.Off;

            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            if (this.deviceType == DeviceTypeKind.MinozaDirectrec)
            {
                // This mirrors GetLEDControlMode, so a caller reading only the out value can tell
                // that the item is unsupported.
                ledSwitch = LEDSwitchCondition.UnSupport;
                return ResultCode.ErrorNoSupport;
            }

            // データ取得
            ledSwitch = (LEDSwitchCondition)(int)this.audioControlInterface.LEDSwitch;

            return ResultCode.Success;
        }

        /// <summary>
        /// LED点灯条件設定
        /// </summary>
        /// <param name="ledSwitch">対象デバイスとなるデジタルICレコーダーのLED点灯条件設定</param>
        /// <returns>処理結果</returns>
        public ResultCode SetLEDSwitchCondition(LEDSwitchCondition ledSwitch)
        {
            // 音声制御インターフェース存在チェック
            if (this.audioControlInterface == null)
            {
                return ResultCode.ErrorNoData;
            }

            if (this.deviceType == DeviceTypeKind.MinozaDirectrec)
            {
                return ResultCode.ErrorNoSupport;
            }

            // LED点灯条件設定
            try
            {
                // Exceptions thrown by the COM setter are caught and reported as ResultCode.Error
                // instead of propagating.
                this.audioControlInterface.LEDSwitch = (uint)ledSwitch;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        #endregion メソッド

        /// <summary>
        /// Calling this more than once does nothing after the first call, because the field is
        /// cleared once the wrapper is released.
        /// </summary>
        public void Dispose()
        {
            if (null != this.audioControlInterface)
            {
                // This lowers the runtime wrapper's reference count on the COM object, so other
                // holders of the same wrapper are affected too.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.audioControlInterface);
                this.audioControlInterface = null;
            }
        }
    }
}

using System;
using System.IO.Ports;
using olydvmgr;

namespace DeviceManagerSDK
{
    #region オプション項目設定一覧

    /// <summary>
    /// オプション項目設定データ
    /// </summary>
    public class OptionItemData
    {
        /// <summary>
        /// 最大1023バイトの文字列
        /// </summary>
        public string[] labelList = new string[10];

        /// <summary>
        /// オプション入力
        /// </summary>
        public OnOffSetting[] inputList = new OnOffSetting[10];

        /// <summary>
        /// Each per-item list is fixed at 10 entries, matching labelList by index.
        /// </summary>
        public InputButtonDefault[] inputButtonDefaultList = new InputButtonDefault[10];

        public byte[] barcordStartDigitsList = new byte[10];

        public byte[] barcordStopDigitsList = new byte[10];

        /// <summary>
        /// 最大1023バイトの文字列
        /// </summary>
        public string[] defaultList = new string[10];
    }
    #endregion

    #region バージョン１０一覧

    #region 基本設定一覧
    #region 一般設定一覧
    #region 動作設定一覧

    /// <summary>
    /// 一般設定値
    /// </summary>
    public class GeneralMenuInfo
    {
		/// <summary>
		/// バージョン１０以降
		/// </summary>
		public uint version;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting beepSetting;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting ledSetting;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting backlightSetting;

 		/// <summary>
		///  0~7	
		/// </summary>
        public byte lcdContrastSetting;

        /// <summary>
        /// 日本語(0x00),English(0x01)
        /// </summary>
        public LanguageSetting lcdDispLanguage;

        /// <summary>
        /// Date Display
        /// </summary>
        public DateFormat dateDispMode;

        /// <summary>
        /// 時計のフォーマットモード
        /// </summary>
        public TimeFormat timeDispMode;

        /// <summary>
        /// ボリューム設定
        /// </summary>
        public byte volume;

        /// <summary>
        /// 西暦19XX年XX月XX日
        /// </summary>
        public DateTime clockData;

        /// <summary>
        /// USB Class
        /// 0 Auto(AUDIO/MASS)
        /// 1 DSS
        /// 2 AUDIO
        /// 3 MASSSTORAGE
        /// 4 INTERACTIVE VOICE
        /// </summary>
        public SetModeKind usbClassSetting;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting autoDownloadEnable;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting usbChargeEnable;

        /// <summary>
        /// 五分・十分・二十分・Off
        /// </summary>
        public PowerSaveTimer powerSaveTime;

        /// <summary>
        /// 内蔵・外付け
        /// </summary>
        public ExternalMicrophone externalMic;

        /// <summary>
        /// AuthorIDSize
        /// </summary>
        public ushort authorIDSize;

        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string authorID = "";
    }
    #endregion
    #region アラーム再生設定一覧

    /// <summary>
    /// アラーム再生設定
    /// </summary>
    public class AlarmPlaybackInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// アラーム設定数
        /// </summary>
        public ushort numOfAlarmSetup;

        /// <summary>
        /// Alarm Setting
        /// </summary>
        public OnOffSetting[] enableList;

        /// <summary>
        /// 予約内容
        /// </summary>
        public Schedule[] scheduleList;

        /// <summary>
        /// 日時
        /// </summary>
        public DateTime[] setupDateList;

        /// <summary>
        /// 0-30
        /// </summary>
        public byte[] volumeList;

        /// <summary>
        /// 再生する音声
        /// </summary>
        public AlarmSoundKind[] kindList;

        /// <summary>
        /// 再生するフォルダ
        /// </summary>
        public DeviceVoiceFolderNo[] playFolderList;

        /// <summary>
        /// 再生するファイル
        /// </summary>
        public string[] playFileNameList;

        /// <summary>
        /// フォーマット
        /// </summary>
        public string[] fileExtensionList;
    }
    #endregion
    #region ボイスガイダンス設定一覧

    /// <summary>
    /// ボイスガイダンス設定
    /// </summary>
    public class VoiceGuidanceInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// On／Off
        /// </summary>
        public OnOffSetting enable;

        /// <summary>
        /// 標準・外部・手動
        /// </summary>
        public PlaySpeedMode playMode;

        /// <summary>
        /// ０・・・１０
        /// </summary>
        public PlaySpeed slowPlaySpeed;

        /// <summary>
        /// ０・・・１０
        /// </summary>
        public PlaySpeed fastPlaySpeed;

        /// <summary>
        /// Off,Low,hight
        /// </summary>
        public VoiceGuidVolume volumeLevel;
    }
    #endregion
    #region 再生設定一覧

    /// <summary>
    /// 再生設定
    /// </summary>
    public class VoicePlaybackInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 一つ選択・全選択
        /// </summary>
        public PlayMode voicePlayMode;

        /// <summary>
        /// 標準・外部・手動
        /// </summary>
        public PlaySpeedMode playSpeedMode;

        /// <summary>
        /// ０・・・１０
        /// </summary>
        public PlaySpeed slowPlayMode;

        /// <summary>
        /// ０・・・１０
        /// </summary>
        public PlaySpeed fastPlayMode;

        /// <summary>
        /// バックスキップ幅
        /// </summary>
        public ushort backSkipInterval;

        /// <summary>
        /// 0 前の一語再生
        /// 1 前の二語再生
        /// 2 前の三語再生
        /// 3 前の四語再生
        /// 4 前の五語再生   
        /// 5 前の六語再生   
        /// 6 前の七語再生   
        /// 7 前の八語再生   
        /// 8 前の九語再生   
        /// 9 前の十語再生   
        /// </summary>
        public RewMode setRewMode;

        /// <summary>
        /// フォワードスキップ幅
        /// </summary>
        public ushort forwardSkipInterval;

        /// <summary>
        /// 最大スキップ幅
        /// </summary>
        public byte maxSkipInterval;

        /// <summary>
        /// 固定、スキップ幅
        /// </summary>
        public SkipInterval skipIntervalMode;

        /// <summary>
        ///  No Extended,NC-mode1,NCmode2,NCmode3
        /// </summary>
        public NoiseCancelMode noiseCancel;

        /// <summary>
        /// ボイスフィルター
        ///　０　Off,１　On
        /// </summary>
        public OnOffSetting voiceFilter;
    }
    #endregion
    #region 録音設定一覧

    /// <summary>
    /// 録音設定
    /// </summary>
    public class VoiceRecordInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 0 LP
        /// 1 SP
        /// 2 HQ
        /// 3 SHQ    
        /// 4 DSS    
        /// 5 Extend    
        /// </summary>
        public RecMode voiceRecMode;

        /// <summary>
        /// Hight,Auto,Low
        /// </summary>
        public RecSensitivity recSensitivity;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting vcvaMode;

        /// <summary>
        /// 0 Off
        /// 1 On
        /// </summary>
        public OnOffSetting windFilter;

        /// <summary>
        /// Off Medium High
        /// </summary>
        public DVMSetting dvm;
    }
    #endregion
    #region 表示設定一覧

    /// <summary>
    /// 再生表示設定
    /// </summary>
    public class VoiceDisplayInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 再生時 0 時間表示,1 ファイル表示
        /// </summary>
        public DispModePlay modePlay;

        /// <summary>
        /// 録音時 0 時間表示,1 ファイル表示
        /// </summary>
        public DispModeRec modeRec;
    }
    #endregion
    #region タイマー録音設定一覧

    /// <summary>
    /// タイマー録音設定
    /// </summary>
    public class TimerRecordingInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 予約設定数
        /// </summary>
        public ushort maxTimer;

        /// <summary>
        /// 予約設定
        /// </summary>
        public OnOffSetting[] enableList;

        /// <summary>
        /// 予約内容
        /// </summary>
        public Schedule[] timerScheduleList;

        /// <summary>
        /// 録音開始日時
        /// </summary>
        public DateTime[] startTimeList;

        /// <summary>
        /// 録音終了日時
        /// </summary>
        public DateTime[] stopTimeList;

        /// <summary>
        /// 0 LP
        /// 1 SP
        /// 2 HQ
        /// 3 SHQ
        /// 4 DSS
        /// 5 Extend
        /// </summary>
        public RecMode[] recordModeList;

        /// <summary>
        /// 0 Hight
        /// 1 Auto
        /// 2 Low
        /// </summary>
        public RecSensitivity[] recSensitivityList;

        /// <summary>
        /// 録音先フォルダ
        /// </summary>
        public DeviceVoiceFolderNo[] folderNoList;
    }
    #endregion
    #region 音楽再生設定

    /// <summary>
    /// 音楽再生設定
    /// </summary>
    public class MusicPlaybackInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 一曲・全曲
        /// </summary>
        public PlayMode musicPlayMode;

        /// <summary>
        /// ランダム再生
        /// </summary>
        public OnOffSetting randomMode;

        /// <summary>
        /// イコライザ
        /// </summary>
        public EqualizerMode equalizerMode;

        /// <summary>
        /// ユーフォニー
        /// </summary>
        public EuphonySetting euphony;

        /// <summary>
        ///  3Band EQを除いた5ﾊﾞﾝﾄﾞ 
        ///  		0 120Hz
        ///  		1 250Hz
        ///  		2 500Hz
        ///  		3 1000Hz
        ///  		4 8000Hz
        ///  -8〜+8
        /// </summary>
        public byte[] equalizerSettingList = new byte[5];

        /// <summary>
        ///  WOW EFFECTから視聴環境
        ///  　　　　0 Headphone
        /// 　　　　1 Loudspeaker
        ///  		2 Lower Volume
        /// 		3 Higher Volume
        /// 		4 Smaller Space
        /// 		5 Larger Space
        /// 		6 User Setting
        /// </summary>
        public WowParameter[] wowParamList = new WowParameter[3];
    }
    #endregion
    #region 音楽表示設定

    /// <summary>
    /// 音楽表示設定
    /// </summary>
    public class MusicDisplayInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 再生時 0 時間表示,1 ファイル表示
        /// </summary>
        public DispModePlay modePlay;
    }
    #endregion
    #endregion
    #region DVR一覧設定一覧
    #region コメントテーブル一覧

    /// <summary>
    /// コメントテーブル
    /// </summary>
    public class CommentTableInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// コメント数
        /// </summary>
        public ushort maxComment;

        /// <summary>
        /// コメント編集
        /// </summary>
        public ushort size;

        /// <summary>
        /// コメント項目数
        /// </summary>
        public ushort commentEntry;

        /// <summary>
        /// 最大2111バイトの文字列(0x08F－padding-NUL)
        /// </summary>
        public string[] commentList;
    }
    #endregion
    #region フォルダー名テーブル一覧

    /// <summary>
    /// フォルダー名テーブル
    /// </summary>
    public class FolderTableInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// フォールダー数
        /// </summary>
        public ushort maxFolderNameTemplate;

        /// <summary>
        /// フォルダ名編集
        /// </summary>
        public ushort folderNameSize;

        /// <summary>
        /// フォルダ項目数
        /// </summary>
        public ushort folderTemplateEntry;

        /// <summary>
        /// フォールダー名に設定された名前
        /// </summary>
        public string[] folderTemplateList;
    }
    #endregion
    #region JOBデータベース一覧

    /// <summary>
    /// Job database entry; each index field uses 0xFF to mean no entry selected.
    /// </summary>
    public class JobDatabaseInfo
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;
        /// <summary>
        /// プライオリティ
        /// </summary>
        public byte priorityLevel;
        /// <summary>
        /// 作業ＩＤサイズ
        /// </summary>
        public ushort workTypeIDSize;
        /// <summary>
        /// 作業ＩＤのインデックス番号
        /// 255の場合は指定作業ＩＤなし
        /// </summary>
        public byte workTypeIDNumber = 0xff;
        /// <summary>
        /// 作業ＩＤ名文字列
        /// </summary>
        public string workTypeID = "";

        /// <summary>
        /// Sentinel for workTypeIDNumber; the field's initializer repeats the value 0xff literally.
        /// </summary>
        public const byte noWorkTypeIDNumber = 0xff;
        /// <summary>
        /// Sentinel for authorIDNumber, which defaults to it.
        /// </summary>
        public const byte noAuthorIDNumber = 0xff;

        /// <summary>
        /// 著者ＩＤのインデックス番号
        /// 255の場合は指定著者ＩＤなし
        /// </summary>
        public byte authorIDNumber = noAuthorIDNumber;
    }
    #endregion
    #region オーサＩＤ表一覧

    /// <summary>
    /// オーサID表
    /// </summary>
    public class AuthorIDTable
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 最大オーサID数
        /// </summary>
        public ushort maxAuthorID;

        /// <summary>
        /// オーサID編集
        /// </summary>
        public ushort authorIDSize;

        /// <summary>
        /// オーサID数
        /// </summary>
        public ushort authorIDEntry;

        /// <summary>
        /// 最大131バイトの文字列
        /// </summary>
        public string[] authorIDList;
    }
    #endregion
    #region 作業ＩＤ表一覧

    /// <summary>
    /// Work type ID table: maxWorkTypeID is the capacity and workTypeIDEntry is the number of
    /// entries used.
    /// </summary>
    public class WorkTypeIDTable
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;
        /// <summary>
        /// 最大作業ＩＤ数
        /// </summary>
        public ushort maxWorkTypeID;
        /// <summary>
        /// 作業ＩＤ編集
        /// </summary>
        public ushort workTypeIDSize;
        /// <summary>
        /// 作業ＩＤ数
        /// </summary>
        public ushort workTypeIDEntry;
        /// <summary>
        /// 最大131バイトの文字列
        /// </summary>
        public string[] workTypeIDList;
    }
    #endregion
    #region オプション項目表一覧

    /// <summary>
    /// Option item table: maxOptionItem is the capacity and optionItemEntry is the number of
    /// entries used.
    /// </summary>
    public class OptionItemIDTable
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;
        /// <summary>
        /// オプション項目最大数
        /// </summary>
        public ushort maxOptionItem;
        /// <summary>
        /// 編集サイズ
        /// </summary>
        public ushort optionItemSize;
        /// <summary>
        /// オプション項目数
        /// </summary>
        public ushort optionItemEntry;
        /// <summary>
        /// 最大127バイトの文字列(25カ国語)
        /// </summary>
        public string[] optionItemIDList;
    }
    #endregion
    #endregion
    #region 入力設定一覧
    #region 音声録音設定一覧

    /// <summary>
    /// 音声設定録音項目
    /// </summary>
    public class BasicGeneralSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// 電池時刻
        /// </summary>
        public DateTime clock;

        /// <summary>
        /// プライオリティ
        /// </summary>
        public byte priorityLevel;

        /// <summary>
        /// USBモードの設定
        /// USBプラグを挿入した際の録音機の内部のモード
        /// </summary>
        public SetModeKind usbModeSetting;

        /// <summary>
        /// USBモードのロック設定
        /// </summary>
        public LockSetting usbModeLockSetting;

        /// <summary>
        /// アクティブメディアの設定
        /// 現在録音機に使われているメディアの設定
        /// </summary>
        public MediaSetting activeMediaSetting;

        /// <summary>
        /// アクティブメディアのロック設定
        /// </summary>
        public LockSetting activeMediaLockSetting;

        /// <summary>
        /// ビープ音の設定
        /// </summary>
        public OnOffSetting beepEnableSetting;

        /// <summary>
        /// ビープ音のロック設定
        /// </summary>
        public LockSetting beepLockSetting;

        /// <summary>
        /// スリープモードの設定
        /// </summary>
        public SleepMode sleepModeSetting;

        /// <summary>
        /// スリープモードのロック設定
        /// </summary>
        public LockSetting sleepModeLockSetting;

        /// <summary>
        /// AuthorID文字列
        /// </summary>
		public string authorID = "";
    }
    #endregion
    #region 音声再生設定一覧

    /// <summary>
    /// 音声再生設定項目
    /// </summary>
    public class BasicPlaybackSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// 音声値
        /// </summary>
		public byte volume;

        /// <summary>
        /// 再生モード設定
        /// </summary>
        public PlayMode playbackModeSetting;

        /// <summary>
        /// 再生モードロック設定
        /// </summary>
        public LockSetting playbackModeLockSetting;

        /// <summary>
        /// スピードモード設定
        /// </summary>
        public PlaySpeedMode speedModeSetting;

        /// <summary>
        /// スピードモードロック設定
        /// </summary>
        public LockSetting speedModeLockSetting;

        /// <summary>
        /// スロー再生設定
        /// </summary>
        public PlaySpeed slowPlaybackSpeed;

        /// <summary>
        /// スロー再生ロック設定
        /// </summary>
        public LockSetting slowPlaybackSpeedLockSetting;

        /// <summary>
        /// 早送り再生設定
        /// </summary>
        public PlaySpeed fastPlaybackSpeed;

        /// <summary>
        /// 早送り再生ロック設定
        /// </summary>
        public LockSetting fastPlaybackSpeedLockSetting;
        
        /// <summary>
        /// 戻りスキップ：0~7200秒
        /// </summary>
        public ushort backSkipSetting;

        /// <summary>
        /// スキップ位置設定
        /// </summary>
        public RewMode backSkipIndexSetting;

        /// <summary>
        /// スキップ位置ロック設定
        /// </summary>
        public LockSetting backSkipLockSetting;

        /// <summary>
        /// 送りスキップ：0~7200秒 -1 Skip Non
        /// </summary>
        public ushort forwardSkipSetting;

        /// <summary>
        /// スキップ設定
        /// </summary>
        public SkipInterval forwardSkipIndexSetting;

        /// <summary>
        /// スキップ設定ロック設定
        /// </summary>
        public LockSetting forwardSkipLockSetting;
    }
    #endregion
    #region 音声録音設定一覧

    /// <summary>
    /// 音声録音設定項目(新規で追加)
    /// </summary>
    public class BasicRecordingSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// 録音フォーマット設定
        /// </summary>
        public RecMode recordingFormatSetting;

        /// <summary>
        /// 録音フォーマットロック設定
        /// </summary>
        public LockSetting recordingFormatLockSetting;

        /// <summary>
        /// マイク感度設定
        /// </summary>
        public RecSensitivity microphoneSensitivitySetting;

        /// <summary>
        /// マイク感度ロック設定
        /// </summary>
        public LockSetting microphoneSensitivityLockSetting;

        /// <summary>
        /// VCVAモード設定
        /// </summary>
        public OnOffSetting vcvaModeSetting;

        /// <summary>
        /// VCVAモードロック設定
        /// </summary>
        public LockSetting vcvaModeLockSetting;
    }
    #endregion
    #region ディスプレイ設定一覧

    /// <summary>
    /// ディスプレイ設定項目
    /// </summary>
    public class BasicDisplaySetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// バックライト点灯設定
        /// </summary>
        public OnOffSetting backlightSetting;

        /// <summary>
        /// バックライト点灯ロック設定
        /// </summary>
        public LockSetting backlightLockSetting;

        /// <summary>
        /// LEDモード設定
        /// </summary>
        public OnOffSetting ledModeSetting;

        /// <summary>
        /// LEDモードロック設定
        /// </summary>
        public LockSetting ledModeLockSetting;

        /// <summary>
        /// コントラスト値設定
        /// </summary>
        public byte contrastSetting;

        /// <summary>
        /// コントラスト値ロック設定
        /// </summary>
        public LockSetting contrastLockSetting;

        /// <summary>
        /// 日付フォーマット設定
        /// </summary>
        public DateFormat dateFormatSetting;

        /// <summary>
        /// 日付フォーマットロック設定
        /// </summary>
        public LockSetting dateFormatLockSetting;

        /// <summary>
        /// 時刻フォーマット設定
        /// </summary>
        public TimeFormat timeFormatSetting;

        /// <summary>
        /// 時刻フォーマットロック設定
        /// </summary>
        public LockSetting timeFormatLockSetting;

        /// <summary>
        /// ランゲージ設定
        /// </summary>
        public LanguageSetting language;

        /// <summary>
        /// ランゲージロック設定
        /// </summary>
        public LockSetting languageLockSetting;
    }
    #endregion
    #endregion
    #region 業務設定一覧
    #region 一般業務設定一覧

    /// <summary>
    /// 一般業務設定項目(新規で追加)
    /// </summary>
    public class AdvancedGeneralSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// ビープイベントタイプ設定
        /// </summary>
        public ushort beepEventTypeSetting;

        /// <summary>
        /// ビープイベントタイプロック設定
        /// </summary>
        public LockSetting beepEventTypeLockSetting;

        /// <summary>
        /// スライドスイッチガイド設定 
        /// 
    	/// 常に有効     スライドスイッチ検出画面未使用。
	    /// 常に無効 	 スライドスイッチ検出画面未使用。
    	/// 状態変化時に通知	操作エラー
        /// </summary>
        public OnOffSetting slideSwitchGuideSetting;

        /// <summary>
        /// スライドスイッチガイドロック設定
        /// </summary>
        public LockSetting slideSwitchGuideLockSetting;

        /// <summary>
        /// セーフティ設定
        /// </summary>
        public LockSetting permissionLockSetting;

        /// <summary>
        /// ファイル削除可能設定
        /// </summary>
        public EditFlag fileDeletePermissionSetting;

        /// <summary>
        /// メニュー項目の変更許可設定
        /// </summary>
        public EditFlag menuSetPermissionSetting;

        /// <summary>
        /// スプラッシュメッセージ表示設定
        /// </summary>
        public SplashMessage splashMessageSetting;

        /// <summary>
        /// スプラッシュメッセージ表示ロック設定
        /// </summary>
        public LockSetting splashMessageLockSetting;

        /// <summary>
        /// 最大99999バイトの文字列スプラッシュメッセージのサイズ(バイト数)
        /// </summary>
        public ushort splashMessageSize;
        /// <summary>
        /// 最大99999バイトの文字列
        /// </summary>
        public string splashMessageStr = "";
    }
    #endregion
    #region ディスプレイ業務設定一覧

    /// <summary>
    /// ディスプレイ業務設定項目
    /// </summary>
    public class AdvancedDisplaySetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// アッパーエリア表示設定
        /// 0 時計表示
        /// 1 指定計時設定
        /// 2 ファイル番号/総ファイル表示
        /// 5 カウンタ表示
        /// </summary>
		public DisplayAreaSetting upperAreaSetting = DisplayAreaSetting.UnSupport;

        /// <summary>
        /// アッパーエリアロック設定
        /// </summary>
		public LockSetting upperAreaLockSetting = LockSetting.UnSupport;

        /// <summary>
        /// ロワーエリア表示設定
        /// 0 時計表示
        /// 1 指定計時設定
        /// 2 ファイル番号/総ファイル表示
        /// 5 カウンタ表示
        /// </summary>
		public DisplayAreaSetting lowerAreaSetting = DisplayAreaSetting.UnSupport;

        /// <summary>
        /// ロワーエリアロック設定
        /// </summary>
		public LockSetting lowerAreaLockSetting = LockSetting.UnSupport;
    }
    #endregion
    #region セキュリティ

    /// <summary>
    /// Security settings for PIN and authentication, with their lock flags.
    /// </summary>
    public class SecuritySetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
        public uint version;

        /// <summary>
        /// Lock flags for the PIN code and authentication settings.
        /// </summary>
        public LockSetting pinCodeLockSettng;
        public LockSetting authenticationLockSetting;
        /// <summary>
        /// Whether PIN authentication is supported, when it is requested, and how many attempts are
        /// allowed.
        /// </summary>
        public OnOffSetting supportPINAuthentication;
        public Timing pinAuthenticationTiming;
        public byte pinAuthenticationCount;
        /// <summary>
        /// Whether UIN unlock is enabled.
        /// </summary>
        public OnOffSetting enableUINUnlock;

        /// <summary>
        /// 14バイトの文字列
        /// </summary>
        public string pinCode = "";

        /// <summary>
        /// 14バイトの文字列
        /// </summary>
        public string oldPinCode = "";
    }
    #endregion
    #region 口述設定一覧

    /// <summary>
    /// 口述設定項目
    /// </summary>
    public class DictationSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// DSSモード設定
        /// </summary>
        public DSSMode dssModeSetting;

        /// <summary>
        /// DSSモードロック設定
        /// </summary>
        public LockSetting dssModeLockSetting;

        /// <summary>
        /// 録音モード設定
        /// </summary>
        public RecFunction recordingModeSetting;

        /// <summary>
        /// 録音モードロック設定
        /// </summary>
        public LockSetting recordingModeLockSetting;

        /// <summary>
        /// ファイルダウンロード設定
        /// </summary>
        public DownloadSetting downloadFileSetting;

        /// <summary>
        /// ファイルダウンロードロック設定
        /// </summary>
        public LockSetting downloadFileLockSetting;

        /// <summary>
        /// 面終了モード
        /// </summary>
		public EndMode endModeSetting;

        /// <summary>
        /// 面終了モードのロック設定
        /// </summary>
        public LockSetting endModeLockSetting;
    }
    #endregion
    #region 作業リスト設定

    /// <summary>
    /// 作業リスト設定項目
    /// </summary>
    public class WorkTypeList
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// プロンプト設定
        /// </summary>
        public OnOffSetting promptSetting;

        /// <summary>
        /// プロンプトロック設定
        /// </summary>
        public LockSetting promptLockSetting;

        /// <summary>
        /// 最大作業リスト数
        /// </summary>
        public ushort maxWorkTypeList;

        /// <summary>
        /// 作業リスト数
        /// </summary>
        public ushort workTypeListEntry;

        /// <summary>
        /// 作業内容ロック設定
        /// </summary>
        public LockSetting workTypeLockSetting;

        /// <summary>
        /// 著者名リスト
        /// </summary>
        public string[] workTypeNameList;

        /// <summary>
        /// バーコードオプション
		/// Templateに割り当てるわけ
        /// </summary>
        public BarcodeOption[] barcodeOptionList;

        /// <summary>
        /// アクティブ作業リスト番号設定
        /// </summary>
        public const ushort noActiveWorkTypeListNumber = 0xffff;
		
		/// <summary>
		/// 作業リストのアクティブ作業リスト設定
		/// </summary>
        public ushort activeWorkTypeList = noActiveWorkTypeListNumber;

		/// <summary>
		/// オプション項目数・・・カテゴリ単位
		/// </summary>
		public OptionItemData[] optionItemDataList;
    }
    #endregion
    #region 著者プロファイルリスト

    /// <summary>
    /// 著者プロファイルリスト項目
    /// </summary>
    public class AuthorProfileList
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// プロンプト設定
        /// </summary>
        public OnOffSetting promptSetting;

        /// <summary>
        /// プロンプトロック設定
        /// </summary>
        public LockSetting promptLockSetting;

        /// <summary>
        /// 最大著者プロファイルリスト数
        /// </summary>
        public ushort numOfMaxAuthorProfileList;

        /// <summary>
        /// 著者プロファイルリスト数
        /// </summary>
        public ushort numOfAuthorProfileList;

        /// <summary>
        /// 著者プロファイルロック設定
        /// </summary>
        public LockSetting authorProfileLockSetting;

        /// <summary>
        /// 最大127バイトの文字列
        /// </summary>
        public string[] authorIDList;

        /// <summary>
        /// プライオリティ設定
        /// </summary>
        public byte[] priorityLevelList;

        /// <summary>
        /// アクティブ作業リスト番号設定
        /// </summary>
        public const ushort noActiveAuthorProfileListNumber = 0xffff;

        /// <summary>
        /// アクティブ著者プロファイルリスト設定
        /// </summary>
        public ushort activeAuthorProfileList = noActiveAuthorProfileListNumber;
    }
    #endregion
    #region フォルダ設定

    /// <summary>
    /// フォルダ設定項目
    /// </summary>
    public class FolderPropertyList
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// フォルダプロパティ数
        /// </summary>
        public ushort numOfEntry;

        /// <summary>
        /// フォルダ使用禁止フラグ
        /// </summary>
        public EnableSetting[] folderPropertyList;

        /// <summary>
        /// ファイル削除禁止フラグ
        /// </summary>
        public LockSetting[] folderPropertyLockSettingList;

        /// <summary>
        /// フォルダ名
        /// </summary>
        public string[] folderNameList;

        /// <summary>
        /// 作業ID
        /// </summary>
        public byte[] assignedWorkTypeList;

        /// <summary>
        /// 削除ロック
        /// </summary>
        public LockSetting[] deleteLockFlgList;

        /// <summary>
        /// 暗号化
        /// </summary>
        public OnOffSetting[] encryptionflgList;

        /// <summary>
        /// パスワード
        /// </summary>
        public string[] encryptionPasswardList;
    }
    #endregion
    #region 変更可能ボタン設定

    /// <summary>
    /// 変更可能ボタン設定項目
    /// </summary>
    public class FunctionButtonSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// スライドスイッチボタンタイプ設定
        /// </summary>
        public SliderType slideButtonTypeSetting;

        /// <summary>
        /// スライドスイッチボタンタイプロック設定
        /// </summary>
        public LockSetting slideButtonTypeLockSetting;


        /// <summary>
        /// ユーザ登録ボタン数
        /// </summary>
        public byte numOfFunctionButton;


        /// <summary>
        /// ユーザ登録ボタンロック
        /// </summary>
        public LockSetting functionButtonListLockSetting;

        /// <summary>
        /// ボタンID
        /// </summary>
        public ButtonID[] buttonIDList;

        /// <summary>
        /// ボタンIDとモードを関連づけて
        /// 機能割り当て番号を格納する
        /// スライドモード時
        /// </summary>
        public FunctionID[] functionAtNewModeList;

        /// <summary>
        /// ボタンIDとモードを関連づけて
        /// 機能割り当て番号を格納する
        /// ストップモード時
        /// </summary>
        public FunctionID[] functionAtStopModeList;

        /// <summary>
        /// ボタンIDとモードを関連づけて
        /// 機能割り当て番号を格納する
        /// レコードモード時
        /// </summary>
        public FunctionID[] functionAtRecModeList;

        /// <summary>
        /// ボタンIDとモードを関連づけて
        /// 機能割り当て番号を格納する
        /// プレイバックモード時
        /// </summary>
        public FunctionID[] functionAtPlayModeList;
    }
    #endregion
    #region フットペダル設定

    /// <summary>
    /// フットペダル設定項目
    /// </summary>
    public class FootPedalSetting
    {
        /// <summary>
        /// バージョン１０以降
        /// </summary>
		public uint version;

        /// <summary>
        /// フットペダルモード設定
        /// </summary>
        public FunctionID footPedalModeSetting;

        /// <summary>
        /// フットペダルモードロック設定
        /// </summary>
        public LockSetting footPedalModeLockSetting;

        /// <summary>
        /// ファストフォワードボタン割付け機能
        /// </summary>
        public FunctionID functionAtFF;

        /// <summary>
        /// キューリプレイボタン割付け機能
        /// </summary>
        public FunctionID functionAtListen;

        /// <summary>
        /// リワインドボタン割付け機能
        /// </summary>
        public FunctionID functionAtREW;
    }
    #endregion
    #endregion
    #endregion
    #endregion
}

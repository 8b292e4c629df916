/*
 * Wraps two device-manager COM interfaces, one for storage operations and one for DVR
 * configuration, and adds an ODIDevice built from a third interface. Every get and set method
 * returns a ResultCode instead of throwing. Each method first checks the interface it needs and
 * returns ErrorNoData when it is missing; the job-number and download-progress methods return
 * ErrorNoSupport when the odiDev → systemInfo → system3Info chain is incomplete. COM exceptions
 * are caught and reported as Error. GetStorageOperation, GetDVRConfiguration and
 * SetDVRConfiguration call the single-value methods and report partial failure as ErrorGetAnyData
 * or ErrorSetAnyData. ODIDevice events are re-raised here, and Dispose releases the COM objects.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using olydvmgr;
using TORVORIA.BusinessObjects;

namespace DeviceManagerSDK
{
    public partial class StorageDevice : IDisposable
    {
        /// <summary>
        /// Supplies the volume count, volume names, format bits and card status; when it is null,
        /// every method that reads it returns ErrorNoData. Dispose releases it.
        /// </summary>
        private COLDMStorageOperation storageOperationInterface = null;
        /// <summary>
        /// Supplies UserID, folder names by index, DateAndTime, JobNumber, DownloadProgress and
        /// SerialID; when it is null, those methods return ErrorNoData.
        /// </summary>
        private COLDMDVRConfiguration dvrInterface = null;
        /// <summary>
        /// ODIIDevのオブジェクト
        /// </summary>
        private ODIDevice odiDevClass = null;

        /// <summary>
        /// Ver.03.00以降Filer用の場合のフォルダ名格納バッファサイズ
        /// </summary>
        public const uint ODI_V3_FOLDER_NAME_LEN = 16;
        /// <summary>
        /// V2で使用されるODI用のフォルダ名格納バッファサイズ
        /// </summary>
        public const uint ODI_FOLDER_NAME_LEN = 12;
        /// <summary>
        /// DVR仕様用のフォルダ名格納バッファサイズ
        /// </summary>
        public const uint DVR_FOLDER_NAME_LEN = 8;

        /// <summary>
        /// ODIDeviceインスタンスへのアクセス用プロパティ
        /// </summary>
        public ODIDevice odiDev
        {
            // Null unless all three constructor arguments were non-null, so callers walk odiDev,
            // systemInfo and system3Info with a null check at each step.
            get { return this.odiDevClass; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="storageInfo"></param>
        /// <param name="dvrInfo"></param>
        /// <param name="minozaInfo"></param>
        /// <remarks>
        /// 引数にnullを指定した場合はインスタンスを作らず（その部分の機能は使用不能とする）
        /// であっても具体的に通知してくることはない
        /// </remarks>
        public StorageDevice(COLDMStorageOperation storageInfo, COLDMDVRConfiguration dvrInfo, COLDMMinozaDeviceInfo minozaInfo)
        {
            // The interfaces are stored before the null check, so storage and DVR methods still
            // work when minozaInfo alone is null; only odiDev-based features are disabled.
            this.storageOperationInterface = storageInfo;
            this.dvrInterface = dvrInfo;

            if (this.storageOperationInterface == null || this.dvrInterface == null || minozaInfo == null)
                return;

            // The two subscriptions route ODIDevice events into the private handlers below, which
            // re-raise them with this StorageDevice as sender.
            this.odiDevClass = new ODIDevice(minozaInfo);
            this.odiDevClass.AuthorIDChangeNotify += new ODIDevice.DelegateAuthorIDChangeNotify(OnChangeAuthorID);
            this.odiDevClass.ActiveMediaChangeNotify += new ODIDevice.DelegateChangeActiveMedia(OnChangeActiveMedia);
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
        /// 	<para>変更された時のイベント処理ハンドラ</para>
        /// </summary>
        /// <param name="sender">自オブジェクト</param>
        /// <param name="e">ActiveMediaChangeEventArgs(イベント引数)</param>
        /// <remarks>
        ///	<para>Minoza.ODIDeviceで用いられるイベント処理デリゲートを作成するためのメソッド</para>
        ///	<para>ActiveMediaが「変更保留中」(OLDM_MEDIA_CHANGE_PENDING "-1")だった場合は、アクティブはこのまま代わらないというので、ここでActiveMediaを求めたもので
        ///	変更された通知を上位で使っているイベント処理に回すようにしている</para>
        /// </remarks>
        private void OnChangeActiveMedia(object sender, ActiveMediaChangeEventArgs e)
        {
            // Without a subscriber the event is dropped before any device query, so
            // GetActiveVolumeIndex is never called needlessly.
            if (ActiveMediaChangeNotify != null)
            {
                // Only ErrorNoData suppresses the event. If GetActiveVolumeIndex returns Error
                // (for example, the active value is not below the volume count), activeMedia keeps
                // the -1 it was reset to, and the event is still raised with -1.
                if (e.activeMediaIndex == -1)
                {
                    int activeMedia = 0;

                    //SDKからActiveMediaを求める処理ができなければ
                    //このイベントはむかえと通知して終り
                    if (this.GetActiveVolumeIndex(out activeMedia) == ResultCode.ErrorNoData)
                        return;

                    // Keeps the incoming activeMediaSetting and replaces only the index with the
                    // one read from the device.
                    ActiveMediaChangeEventArgs eventArgs = new ActiveMediaChangeEventArgs(e.activeMediaSetting, activeMedia);

                    ActiveMediaChangeNotify(this, eventArgs);
                }
                else
                    ActiveMediaChangeNotify(this, e);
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
            // The current ID is read only when a handler exists to receive it.
            if (AuthorIDChangeNotify != null)
            {
                //イベント引数が設定されていない場合は自分で現在の値を求める
                if (e.authorID == "")
                {
                    //下位(SDK)がイベントドリブンにならないので、呼ばれた所で反映させる
                    string authorID = "";
                    if (this.dvrInterface != null && this.dvrInterface.UserID != null)
                    {
                        // UserID is read a second time here, so the value is checked for null
                        // again. TrimEnd(null) removes trailing white-space characters only.
                        authorID = this.dvrInterface.UserID;
                        if (authorID != null)
                            authorID = authorID.TrimEnd(null);//nullで、全部の文字をトリムさせる
                        else
                            authorID = "";
                    }
                    // If dvrInterface or its UserID is null, the event is still raised, carrying
                    // an empty string.
                    AuthorIDChangeEventArgs eventArgs = new AuthorIDChangeEventArgs(authorID);

                    AuthorIDChangeNotify(this, eventArgs);
                }
                else
                    AuthorIDChangeNotify(this, e);
            }
        }

        /// <summary>
        /// AuthorID取得
        /// </summary>
        /// <param name="authorID">設定されているAuthBorID</param>
        /// <returns>結果コード</returns>
        public ResultCode GetAuthorID(out string authorID)
        {
            // Every failure path leaves authorID as an empty string rather than null.
            authorID = "";

            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            // A null UserID is reported as no data. The value is then read again, and that read is
            // checked again before trimming.
            if (this.dvrInterface.UserID == null)
                return ResultCode.ErrorNoData;

            authorID = this.dvrInterface.UserID;

            if (authorID != null)
                authorID = authorID.TrimEnd(null);
            else
                authorID = "";

            return ResultCode.Success;
        }

        /// <summary>
        /// AuthorID設定
        /// </summary>
        /// <param name="authorID">設定するAuthorID</param>
        /// <param name="flush">直行でDEviceに保存する場合はtrue</param>
        /// <returns>結果コード</returns>
        public ResultCode SetAuthorID(string authorID, bool flush)
        {
            // The argument is validated before the interfaces are checked, so an invalid ID
            // returns ErrorInvalidArgument even when no device is attached.
            if (!Device.CheckAuthorID(authorID))
                return ResultCode.ErrorInvalidArgument;

            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            // A readable current UserID is required before a write is attempted.
            if (this.dvrInterface.UserID == null)
                return ResultCode.ErrorNoData;

            ResultCode resultCode = ResultCode.Success;

            try
            {
                this.dvrInterface.UserID = authorID;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            // Reads the value back to confirm the write. Both sides are trimmed, so writing "ABC
            // " and reading back "ABC" succeeds. A null read-back against any argument returns
            // Error, and no event is raised.
            string readBack = this.dvrInterface.UserID;
            if (readBack != null)
                readBack = readBack.TrimEnd(null);

            if (readBack != authorID.TrimEnd(null))
                return ResultCode.Error;

            //イベント通知
            if (AuthorIDChangeNotify != null)
            {
                // Subscribers receive the trimmed read-back value, not the argument as passed.
                AuthorIDChangeEventArgs eventArgs = new AuthorIDChangeEventArgs(readBack);
                AuthorIDChangeNotify(this, eventArgs);
            }

            return resultCode;
        }
        /// <summary>
        /// サポートする音声フォーマットを取得する
        /// </summary>
        /// <param name="format">サポートする音声フォーマット</param>
        /// <returns>結果コード</returns>
        public ResultCode GetSupportFormat(out SupportStorageFormat format)
        {
            // Starts with no flags; each recognised bit adds one format.
            format = 0;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.storageOperationInterface == null)
                return ResultCode.ErrorNoData;

            // The bit mapping is 0x01 MP3, 0x02 WMA, 0x04 AAC and 0x08 RealG2; higher bits are
            // ignored. For example, SupportFormat 0x05 gives MP3 | AAC.
            if ((this.storageOperationInterface.SupportFormat & 0x01) == 0x01)
                format |= SupportStorageFormat.MP3;

            if ((this.storageOperationInterface.SupportFormat & 0x02) == 0x02)
                format |= SupportStorageFormat.WMA;

            if ((this.storageOperationInterface.SupportFormat & 0x04) == 0x04)
                format |= SupportStorageFormat.AAC;

            if ((this.storageOperationInterface.SupportFormat & 0x08) == 0x08)
                format |= SupportStorageFormat.RealG2;

            return ResultCode.Success;
        }

        /// <summary>
        /// 最大ボリューム数を取得する。
        /// </summary>
        /// <param name="volumeNum">最大ボリューム数</param>
        /// <returns>結果コード</returns>
        public ResultCode GetVolumeNum(out uint volumeNum)
        {
            volumeNum = 0;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.storageOperationInterface == null)
                return ResultCode.ErrorNoData;

            // Copied unchanged, so zero is reported as Success here. GetVolumeName treats zero as
            // no data.
            volumeNum = this.storageOperationInterface.NumOfMaxVolume;

            return ResultCode.Success;
        }

        /// <summary>
        /// アクティブボリューム位置を取得する。
        /// </summary>
        /// <param name="activeIndex">アクティブボリューム位置（０・・・で渡ってくる）</param>
        /// <returns>結果コード</returns>
        public ResultCode GetActiveVolumeIndex(out int activeIndex)
        {
            // -1 is the value left in activeIndex on every failure path.
            activeIndex = -1;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.odiDev == null)
                return ResultCode.ErrorNoData;
            if (this.odiDev.systemInfo == null)
                return ResultCode.ErrorNoData;
            if (this.odiDev.systemInfo.system3Info == null)
                return ResultCode.ErrorNoData;

            MediaSetting active;
            // The active media comes from the version-3 settings wrapper, not from
            // storageOperationInterface.
            if (this.odiDev.systemInfo.system3Info.GetActiveMedia(out active) != ResultCode.Success)
                return ResultCode.ErrorNoData;

            if (active == MediaSetting.UnSupport)
                return ResultCode.ErrorNoData;

            uint countOfMedia = 0;
            if (GetVolumeNum(out countOfMedia) != ResultCode.Success)
                return ResultCode.Error;

            // The MediaSetting numeric value is used directly as a zero-based index and must be
            // below the volume count. With 2 volumes, value 1 gives index 1, while value 2 returns
            // Error.
            if (countOfMedia <= (uint)active)
                return ResultCode.Error;

            activeIndex = (int)active;

            return ResultCode.Success;
        }

        /// <summary>
        /// アクティブボリューム位置を変更する。
        /// </summary>
        /// <param name="activeIndex">アクティブボリューム位置（０・・・で渡す）</param>
        /// <returns>結果コード</returns>
        /// <remarks>
        /// インターフェースから值取った場合は、示す值の意味（０・・・で返ってくるか、１・・・で返ってくるか）を
        /// 確認して戻すこと
        /// </remarks>
        public ResultCode SetActiveVolumeIndex(int activeIndex)
        {
            //インターフェースがなければ、情報を取得できないと通知
            if (this.odiDev == null)
                return ResultCode.ErrorNoData;
            if (this.odiDev.systemInfo == null)
                return ResultCode.ErrorNoData;
            if (this.odiDev.systemInfo.system3Info == null)
                return ResultCode.ErrorNoData;

            uint countOfMedia = 0;
            if (GetVolumeNum(out countOfMedia) != ResultCode.Success)
                return ResultCode.Error;

            // Negative indexes are rejected before the cast to MediaSetting.
            if (activeIndex < 0)
                return ResultCode.ErrorInvalidArgument;

            // Both operands widen to long, so the comparison is exact. With a count of 2, index 2
            // is rejected and index 1 is accepted.
            if (countOfMedia <= activeIndex)
                return ResultCode.ErrorInvalidArgument;

            // Mirrors GetActiveVolumeIndex: the zero-based index maps straight to the enum value.
            MediaSetting active = (MediaSetting)activeIndex;

            // The ResultCode from SetActiveMedia is passed back unchanged.
            return this.odiDev.systemInfo.system3Info.SetActiveMedia(active);
        }

        /// <summary>
        /// 最大ボリューム数分のメディアボリューム名を取得する。
        /// 通常ODIで取得する場合の、「１」は配列０で返ってくることに注意する
        /// </summary>
        /// <param name="name">メディアボリューム名</param>
        /// <returns>結果コード</returns>
        public ResultCode GetVolumeName(out string[] name)
        {
            // Stays null only on the ErrorNoData path; after that an array is always returned.
            name = null;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.storageOperationInterface == null || this.storageOperationInterface.NumOfMaxVolume == 0)
                return ResultCode.ErrorNoData;

            bool dataIsMissing = false;
            // The count is read once, and the loop uses that value.
            uint volumes = this.storageOperationInterface.NumOfMaxVolume;
            List<string> nameWork = new List<string>();
            try
            {
                for (uint i = 0; i < volumes; i++)
                {
                    // The indexer is zero-based. The first exception ends the loop and keeps the
                    // names already read; with 3 volumes and a failure at index 2, a two-element
                    // array is returned with ErrorGetAnyData.
                    string singleName = this.storageOperationInterface[i];
                    nameWork.Add(singleName);
                }
            }
            catch (Exception)
            {
                dataIsMissing = true;
            }

            // The partial array is returned even when the result is ErrorGetAnyData.
            name = nameWork.ToArray();

            if (dataIsMissing == true)
                return ResultCode.ErrorGetAnyData;

            return ResultCode.Success;
        }

        /// <summary>
        /// フォルダ名を取得する
        /// </summary>
        /// <param name="folderNo">フォルダ番号A‐G</param>
        /// <param name="name">フォルダ名</param>
        /// <returns>結果コード</returns>
        public ResultCode GetFolderName(DeviceVoiceFolderNo folderNo, out string name)
        {
            name = "";

            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            // Only FolderA through FolderG are accepted.
            if (folderNo < DeviceVoiceFolderNo.FolderA || folderNo > DeviceVoiceFolderNo.FolderG)
                return ResultCode.ErrorInvalidArgument;

            //サポートするデバイスだったら、フォルダ数を求めて、そこを超える値を返そうとしてたら
            //エラーを返す
            if (this.odiDevClass != null)
            {
                if (this.odiDevClass.systemInfo != null)
                {
                    if (this.odiDevClass.systemInfo.system3Info != null)
                    {
                        FolderPropertyList folderPropertylist = null;
                        // Rejects a folder whose enum value exceeds numOfEntry. When the property
                        // list cannot be read, the check is skipped and the name is read anyway.
                        if (this.odiDevClass.systemInfo.system3Info.GetFolderPropertyList(out folderPropertylist) == ResultCode.Success && folderPropertylist.numOfEntry < (ushort)folderNo)
                            return ResultCode.ErrorInvalidArgument;
                    }
                }
            }

            try
            {
                // The DVR interface indexer is keyed by the folder enum value cast to byte.
                name = this.dvrInterface[(byte)folderNo];
                if (name == null)
                    name = "";
                name = name.TrimEnd(null);
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            // A blank or all-white-space name counts as Error, so GetDVRConfiguration treats that
            // folder as failed.
            if (name == "")
                return ResultCode.Error;
            else
                return ResultCode.Success;
        }

        /// <summary>
        /// 録音機本体時刻の更新
        /// </summary>
        /// <param name="pcDateTime">パソコンの時刻・録音機の表記に合わせるので、UTC情報は落としている</param>
        /// <returns>結果コード</returns>
        public ResultCode SetDate(DateTime pcDateTime)
        {
            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            try
            {
                // The DateTime is handed straight to the interface; any conversion happens on the
                // device side.
                this.dvrInterface.DateAndTime = pcDateTime;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// JobNumber取得
        /// </summary>
        /// <param name="jobNumber">JobNumber</param>
        /// <returns>結果コード</returns>
        public ResultCode GetJobNumber(out uint jobNumber)
        {
            // 0xFFFFFFFF is the value left on failure; GetDVRConfiguration uses the same default.
            jobNumber = 0xFFFFFFFF;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            // Although the value is read from dvrInterface, it is only offered when the version-3
            // settings wrapper exists.
            if (this.odiDev == null)
                return ResultCode.ErrorNoSupport;
            if (this.odiDev.systemInfo == null)
                return ResultCode.ErrorNoSupport;
            if (this.odiDev.systemInfo.system3Info == null)
                return ResultCode.ErrorNoSupport;

            jobNumber = this.dvrInterface.JobNumber;

            return ResultCode.Success;
        }

        /// <summary>
        /// JobNumber設定
        /// </summary>
        /// <param name="jobNumber">JobNumber</param>
        /// <returns>結果コード</returns>
        public ResultCode SetJobNumber(uint jobNumber)
        {
            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            if (this.odiDev == null)
                return ResultCode.ErrorNoSupport;
            if (this.odiDev.systemInfo == null)
                return ResultCode.ErrorNoSupport;
            if (this.odiDev.systemInfo.system3Info == null)
                return ResultCode.ErrorNoSupport;

            try
            {
                this.dvrInterface.JobNumber = jobNumber;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// DownloadProgress設定
        /// </summary>
        /// <param name="progress">0（Xmlファイルをダウンロードしたあと）～99ファイルをダウンロードしきったら100に設定／転送しているときは99止め</param>
        /// <returns>結果コード</returns>
        public ResultCode SetDownloadProgress(byte progress)
        {
            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            if (this.odiDev == null)
                return ResultCode.ErrorNoSupport;
            if (this.odiDev.systemInfo == null)
                return ResultCode.ErrorNoSupport;
            if (this.odiDev.systemInfo.system3Info == null)
                return ResultCode.ErrorNoSupport;

            try
            {
                // The byte is written as given, with no range check in this method.
                this.dvrInterface.DownloadProgress = progress;
            }
            catch (Exception)
            {
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// IOLDMStorageOperation情報取得
        /// </summary>
        /// <param name="storageOpeInfo">IOLDMStorageOperation情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetStorageOperation(out StorageOperation storageOpeInfo)
        {
            storageOpeInfo = null;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.storageOperationInterface == null)
                return ResultCode.ErrorNoData;

            // Created before filling, so a partially filled object is returned with
            // ErrorGetAnyData.
            storageOpeInfo = new StorageOperation();

            //DDテストフラグ
            bool testFlg = false;

            //最大ボリューム数
            ResultCode resultCode;
            uint maxVolume;
            resultCode = GetVolumeNum(out maxVolume);
            if (resultCode == ResultCode.Success)
                storageOpeInfo.maxVolume = maxVolume;
            else
            {
                //デフォルトの最大ボリューム数を取得できなかった場合、Errorが返ります
                storageOpeInfo.maxVolume = 0;
                // testFlg records that at least one part failed while the remaining parts are
                // still gathered.
                testFlg = true;
            }

            //メディアボリューム名リスト
            string[] volumeName = null;
            resultCode = GetVolumeName(out volumeName);
            if (resultCode == ResultCode.Success)
                storageOpeInfo.volumeNameList = volumeName;
            else
            {
                //デフォルトのメディアボリューム名リストを取得できなかった場合、Errorが返ります
                storageOpeInfo.volumeNameList = null;
                testFlg = true;
            }

            //サポートフォーマット
            storageOpeInfo.supportFormat = this.storageOperationInterface.SupportFormat;

            //カードステータス
            storageOpeInfo.cardStat = this.storageOperationInterface.CardStatus;


            // Partial results are reported, not discarded.
            if (testFlg == true)
                return ResultCode.ErrorGetAnyData;

            return ResultCode.Success;
        }

        /// <summary>
        /// IOLDMDVRConfiguration情報取得
        /// </summary>
        /// <param name="dvrConfInfo">IOLDMDVRConfiguration情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetDVRConfiguration(out DVRConfiguration dvrConfInfo)
        {
            dvrConfInfo = null;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            dvrConfInfo = new DVRConfiguration();

            //DDテストフラグ
            bool testFlg = false;

            //ユーザID
            ResultCode resultCode;
            string user;
            // Uses the trimmed ID from GetAuthorID; on failure the field becomes an empty string.
            resultCode = GetAuthorID(out user);
            if (resultCode == ResultCode.Success)
                dvrConfInfo.userID = user;
            else
            {
                //デフォルトのユーザIDを取得できなかった場合、nullが返ります
                dvrConfInfo.userID = "";
                testFlg = true;
            }

            //デバイスシリアルID
            string serial = this.dvrInterface.SerialID;
            // Stored as read, without a null check or trimming.
            dvrConfInfo.serialID = serial;

            //フォルダ名リスト
            //=============================================================================
            //UI作るとき、フォルダ名のテキストボックスにセットする値の数をListで作っていると
            //ここで配列数がズレて混乱してきたので 単純に配列にします
            //=============================================================================
            List<string> folderName = new List<string>();
            // Stays true until the first failing folder. Trace: A ok, B fails, C ok, D fails, E ok
            // gives [a, "", c, "", e]. Trace: A ok, B fails, C fails, D ok gives [a, "", d]. If
            // only trailing folders fail, the list is just shorter and testFlg stays false.
            bool isOkAtLeastOne = true;
            for (int i = (int)DeviceVoiceFolderNo.FolderA; i <= (int)DeviceVoiceFolderNo.FolderG; i++)
            {
                //フォルダ名の取得
                string folName = "";
                resultCode = GetFolderName((DeviceVoiceFolderNo)i, out folName);
                if (isOkAtLeastOne)
                {
                    if (resultCode == ResultCode.Success)
                        folderName.Add(folName);
                    else
                        isOkAtLeastOne = false;
                }
                else
                {
                    if (resultCode == ResultCode.Success)
                    {
                        folderName.Add("");//ダメだったフォルダまでは、空文字で先を詰める
                        folderName.Add(folName);
                        testFlg = true;
                    }
                }
            }

            // Converted to a plain array so its length matches the entries gathered.
            dvrConfInfo.folderNameList = folderName.ToArray();

            //ジョブ番号
            dvrConfInfo.jobNumber = 0xFFFFFFFF;
            // GetJobNumber's result does not set testFlg; on failure the field keeps 0xFFFFFFFF,
            // because GetJobNumber resets it.
            if (this.odiDevClass != null)
            {
                if (this.odiDevClass.systemInfo != null)
                {
                    if (this.odiDevClass.systemInfo.system3Info != null)
                        resultCode = GetJobNumber(out dvrConfInfo.jobNumber);
                }
            }

            if (testFlg == true)
                return ResultCode.ErrorGetAnyData;

            return ResultCode.Success;
        }

        /// <summary>
        /// IOLDMDVRConfiguration情報設定
        /// </summary>
        /// <param name="dvrConfInfo">IOLDMDVRConfiguration情報</param>
        /// <returns>結果コード</returns>
        public ResultCode SetDVRConfiguration(DVRConfiguration dvrConfInfo)
        {
            // Returns before any write, so a null argument changes nothing on the device.
            if (dvrConfInfo == null)
                return ResultCode.ErrorArgumentIsNull;

            //インターフェースがなければ、情報を取得できないと通知
            if (this.dvrInterface == null)
                return ResultCode.ErrorNoData;

            bool isErrorExist = false;

            //AuthorID
            if (SetAuthorID(dvrConfInfo.userID, true) != ResultCode.Success)
                isErrorExist = true;

            //フォルダ名
            int curIndex1 = (int)DeviceVoiceFolderNo.FolderA;
            // curIndex2 walks folderNameList while curIndex1 walks the folders from A to G. The
            // loop stops at whichever runs out first, so a short list leaves the later folders
            // untouched and extra entries are ignored.
            int curIndex2 = 0;
            while (curIndex1 <= (int)DeviceVoiceFolderNo.FolderG && curIndex2 < dvrConfInfo.folderNameList.Length)
            {
                if (SetFolderName((DeviceVoiceFolderNo)curIndex1, dvrConfInfo.folderNameList[curIndex2]) != ResultCode.Success)
                    isErrorExist = true;
                curIndex1++;
                curIndex2++;
            }

            // Without the version-3 settings wrapper, the job number and download progress are
            // skipped without counting as an error.
            if (this.odiDev != null)
            {
                if (this.odiDev.systemInfo != null)
                {
                    if (this.odiDev.systemInfo.system3Info != null)
                    {
                        //JobNumber
                        if (SetJobNumber(dvrConfInfo.jobNumber) != ResultCode.Success)
                            isErrorExist = true;

                        //DownloadProgress
                        if (SetDownloadProgress(dvrConfInfo.downloadProgress) != ResultCode.Success)
                            isErrorExist = true;
                    }
                }
            }

            // Writes that already succeeded stay applied; any failure only changes the returned
            // code.
            if (isErrorExist)
                return ResultCode.ErrorSetAnyData;

            return ResultCode.Success;
        }

        #region IDisposable メンバ

        /// <summary>
        /// Disposes odiDev first, then releases both COM objects. Setting the fields to null makes
        /// a second Dispose do nothing and makes later calls return ErrorNoData or ErrorNoSupport.
        /// </summary>
        public void Dispose()
        {
            if (this.odiDevClass != null)
            {
                this.odiDevClass.Dispose();
                this.odiDevClass = null;
            }

            if (this.storageOperationInterface != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.storageOperationInterface);
                this.storageOperationInterface = null;
            }
            if (this.dvrInterface != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.dvrInterface);
                this.dvrInterface = null;
            }
        }

        #endregion
    }
}

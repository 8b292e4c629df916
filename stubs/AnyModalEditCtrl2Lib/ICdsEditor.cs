// Stand-in for the M*Modal editor ActiveX type library (AnyModalEditCtrl2Lib): the document,
// document set, selection and audio player interfaces, with only the members that
// TORVORIA.Win.FenreRo's AnyModalEdit calls. The editor itself is AxAnyModalEditCtrl2Lib.AxCdsEditorCtrl.
namespace AnyModalEditCtrl2Lib
{
    public interface ICdsEditorDocumentSet
    {
        int GetDocumentCount();

        ICdsEditorDocument GetDocument(int index);

        bool IsDirty();

        void MarkAsClean();
    }

    public interface ICdsEditorDocument
    {
        string AuthorGiven { get; set; }
        string AuthorMiddle { get; set; }
        string AuthorFamily { get; set; }
        string AuthorSuffix { get; set; }
        string DocumentDate { get; set; }
        string DocumentTitle { get; set; }
        string PatientID { get; set; }
        string PatientGiven { get; set; }
        string PatientMiddle { get; set; }
        string PatientFamily { get; set; }
        string PatientDOB { get; set; }

        /// <summary>Declares a property of a group with its type; an existing one keeps its type and takes the value.</summary>
        void AddProperty(string group, string name, string value, string type);

        void SetProperty(string group, string name, string value);

        void SetDocumentModelAsXmlString(string documentModel, string a, string b);

        void InsertSectionTemplatesAsXmlString(string documentModel);

        ICdsEditorSelection GetSelection();

        /// <summary>Audio position (ms) where this document's dictation starts.</summary>
        int GetPlaybackStart();
    }

    public interface ICdsEditorSelection
    {
        string GetCdsFragmentAsXmlString();

        void InsertCdsFragmentAsXmlString(string xml);
    }

    public interface IAudioPlayer
    {
        float PlaybackSpeed { get; set; }
        float PlaybackVolume { get; set; }
        float SilenceSpeed { get; set; }
        bool RewindPlayback { get; set; }

        bool IsPlaying();

        void PlaybackStart();

        void PlaybackStop();

        void SetPlaybackPos(int position);

        int GetPlaybackPos();

        int GetPlaybackLengthDownloaded();

        void LoadAudio(string path);
    }
}

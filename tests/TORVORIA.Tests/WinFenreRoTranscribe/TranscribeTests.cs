using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TORVORIA.BusinessObjects.Dictionary;
using MMSplitJobs = TORVORIA.BusinessObjects.Entities.MMSplitJobs;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.Win.FenreRo.SELNERIO;
using Xunit;

namespace TORVORIA.Tests.WinFenreRoTranscribe
{
    /// <summary>
    /// The transcription toolbar's jobs that run without the server: the VR editor's actions on a
    /// document, the go-to-audio-position and table-size entries, and the bookmarks form.
    /// </summary>
    public class TranscribeTests
    {
        /// <summary>
        /// The job the forms work on, as the toolbar's association leaves it.
        /// </summary>
        private class Job : WinFormBase
        {
            public static void Associate(string fileName)
            {
                DictationProperties properties = new DictationProperties(false, null, null, 0);
                properties.DictationFileName = fileName;
                properties.ReportType = "";
                properties.ClinicNote = "";
                properties.ICD9 = "";
                properties.DictationSplits = new MMSplitJobs();
                currentProperties = properties;
            }
        }

        [Fact]
        public void EditorActionsFormatTheTextAndChangePlayback()
        {
            Job.Associate("rec.wav");
            using (AnyModalEdit editor = new AnyModalEdit(null))
            {
                editor.Show();
                Application.DoEvents();

                Assert.False(editor.IsPlaybackOptimized);
                editor.ToggleOptimizedPlayback();
                Assert.True(editor.IsPlaybackOptimized);

                Assert.False(editor.IsBold);
                editor.FormatBold();
                Assert.True(editor.IsBold);

                Assert.False(editor.IsTable);
                editor.AddTable(2, 3);
                Assert.True(editor.IsTable);

                // Saved or not, a closing editor with changes asks first.
                editor.MarkDocumentAsClean();
                editor.Close();
            }
        }

        [Fact]
        public void AudioPositionEntriesInSecondsMinutesOrHoursAreAccepted()
        {
            ToolbarManager manager = (ToolbarManager)FormatterServices.GetUninitializedObject(typeof(ToolbarManager));

            Assert.True(manager.ValidateAudioPositionEntry("75"));
            Assert.True(manager.ValidateAudioPositionEntry("2:10"));
            Assert.True(manager.ValidateAudioPositionEntry("1:05:30"));
            Assert.False(manager.ValidateAudioPositionEntry("1:2:3:4"));
            Assert.False(manager.ValidateAudioPositionEntry("ten"));
            Assert.False(manager.ValidateAudioPositionEntry(""));
        }

        [Fact]
        public void BookmarksFormHandsBackTheEditedBookmarks()
        {
            BookmarkEventArgs added = null;
            using (Bookmarks form = new Bookmarks("a", "b", "c", "d", "e", "f", "g"))
            {
                form.BookmarksAdded += delegate(object sender, BookmarkEventArgs e) { added = e; };
                form.Show();
                ((TextBox)form.Controls["tbBookmarkC"]).Text = "changed";
                ((Button)form.Controls["btnOk"]).PerformClick();
            }

            Assert.NotNull(added);
            Assert.Equal("a", added.BookmarkA);
            Assert.Equal("changed", added.BookmarkC);
            Assert.Equal("g", added.BookmarkG);
        }
    }
}

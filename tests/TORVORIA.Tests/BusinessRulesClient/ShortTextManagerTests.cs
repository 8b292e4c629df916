using System;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.Managers;
using Xunit;

namespace TORVORIA.Tests.BusinessRulesClient
{
    /// <summary>
    /// Short text settings: abbreviations added, changed and deleted on the server, and their
    /// expansion, which the tray's short text switch turns off.
    /// </summary>
    [Collection("WebServices")]
    public class ShortTextManagerTests : IDisposable
    {
        private readonly ClientDatabase db = new ClientDatabase();

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void AnAbbreviationSavedInTheSettingsExpands()
        {
            ShortTextManager shortText = new ShortTextManager(db.LogInTranscriber());
            Assert.True(shortText.LastFetchSucceeded);
            Assert.Null(shortText.Expand("pt"));

            UserSettings values = shortText.ShortTextValues;
            values.ShortText.AddShortTextRow(0, "pt", "patient");
            Assert.True(shortText.SaveShortTextValues(values));
            Assert.Equal("patient", shortText.Expand("pt"));

            shortText.Enabled = false;
            Assert.Null(shortText.Expand("pt"));
            shortText.Enabled = true;

            values = shortText.ShortTextValues;
            values.ShortText.FindByTypedText("pt").ExpandedText = "the patient";
            Assert.True(shortText.SaveShortTextValues(values));
            Assert.True(shortText.Reload());
            Assert.Equal("the patient", shortText.Expand("pt"));

            shortText.DeleteShortTextEntry(shortText.ShortTextValues.ShortText.FindByTypedText("pt").ShortTextID);
            Assert.True(shortText.Reload());
            Assert.Null(shortText.Expand("pt"));
        }
    }
}

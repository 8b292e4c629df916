using System;
using System.IO;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Wrappers;
using Xunit;

namespace TORVORIA.Tests.BusinessRulesClient
{
    /// <summary>
    /// Document properties: the transcription begins as a new document from the template of the
    /// dictating practitioner, which the template manager keeps locally.
    /// </summary>
    [Collection("WebServices")]
    public class TemplateManagerTests : IDisposable
    {
        private readonly ClientDatabase db = new ClientDatabase();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "templates-" + Guid.NewGuid().ToString("N"));
        private string localTemplate;

        public TemplateManagerTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            db.Dispose();
            Directory.Delete(folder, true);
            if (localTemplate != null)
                Directory.Delete(Path.GetDirectoryName(localTemplate), true);
        }

        private int AddTemplate(byte[] file)
        {
            return db.Scalar("INSERT INTO documenttemplates (practitionerid, templatename, templatefile) VALUES (@a, 'Consult', @b) RETURNING documenttemplateid",
                db.PractitionerID, file);
        }

        [Fact]
        public void ANewDocumentIsMadeFromThePractitionersTemplate()
        {
            int templateID = AddTemplate(File.ReadAllBytes(WordObjectTests.MakeTemplate(folder)));
            TemplateManager templates = new TemplateManager(db.LogInTranscriber(), true, false);

            localTemplate = templates.GetTemplatePath(templateID);

            WordObject word = new WordObject(true);
            word.Add(localTemplate);
            Assert.Equal(1, word.DocumentCount);
            Assert.Equal("NAME", word.GetBookmarkText("TORVORIA_NAME"));
            word.Dispose();
        }

        [Fact]
        public void PullingReplacesATemplateChangedOnTheServer()
        {
            int templateID = AddTemplate(new byte[] { 1, 2, 3, 4 });
            TemplateManager templates = new TemplateManager(db.LogInTranscriber(), true, false);
            localTemplate = templates.GetTemplatePath(templateID);

            db.Scalar("UPDATE documenttemplates SET templatefile = @b WHERE documenttemplateid = @a RETURNING documenttemplateid",
                templateID, new byte[] { 5, 6, 7, 8 });
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(templates.GetTemplatePath(templateID)));

            templates.PullTemplatesOnEvent();
            Assert.Equal(new byte[] { 5, 6, 7, 8 }, File.ReadAllBytes(templates.GetTemplatePath(templateID)));
        }
    }
}

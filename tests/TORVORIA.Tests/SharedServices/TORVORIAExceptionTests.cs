using System;
using TORVORIA.SharedServices.Exceptions;
using Xunit;

namespace TORVORIA.Tests.SharedServices
{
    public class TORVORIAExceptionTests
    {
        private const string Catalog =
            "<ExceptionCatalog>" +
            "<ExceptionList><exceptionText>Unable to connect</exceptionText><userFriendlyTitle>Offline</userFriendlyTitle>" +
            "<userFriendlyText>The server cannot be reached.</userFriendlyText><logPolicy>Warn</logPolicy>" +
            "<throwExeption>false</throwExeption><displayWarning>false</displayWarning><validationError>true</validationError></ExceptionList>" +
            "</ExceptionCatalog>";

        [Fact]
        public void WrappedMessageIsFoundInTheCatalogWhateverItsCase()
        {
            Exception wrapped = ExceptionHandler.WrapException(new Exception("UNABLE TO CONNECT to 10.0.0.1"), "Login", "Save");
            Assert.Equal("#TORVORIA_0#Login|Save", wrapped.Message);

            TORVORIAException handler = new TORVORIAException(Catalog);
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            handler.ProcessException(wrapped, null, label);

            Assert.True(handler.ValidationError);
            Assert.Equal("Offline", handler.FriendlyTitle);
            Assert.Equal("The server cannot be reached.", label.Text);
        }

        [Fact]
        public void MessageMissingFromTheCatalogThrowsTheFatalText()
        {
            TORVORIAException handler = new TORVORIAException(Catalog);
            Exception thrown = Assert.Throws<Exception>(() => handler.ProcessException(new Exception("disk full")));

            Assert.StartsWith("The application has encountered an error", thrown.Message);
            Assert.Same(handler, thrown.InnerException);
        }
    }
}

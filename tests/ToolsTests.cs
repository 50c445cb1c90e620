using System.Collections.Generic;
using MVCTest1.Classes;
using Xunit;

namespace Tests
{
    // Mails go to the SMTP server of Web.config's mailSettings, which tests/run starts with the site.
    public class ToolsTests
    {
        [Fact]
        public void SendMailAnswersOKWhenTheServerTakesTheMail()
        {
            Assert.Equal("OK", Tools.SendMail(new List<string> { "someone@mail.example" }, "Test", "متن"));
        }

        [Fact]
        public void SendMailReturnsTheErrorTextForAMalformedAddress()
        {
            var result = Tools.SendMail(new List<string> { "not an address" }, "Test", "متن");
            Assert.NotEqual("OK", result);
            Assert.NotEmpty(result);
        }

        // tests/run looks for this text in the SMTP server's output.
        [Fact]
        public void CreateErrorLogMailsTheText()
        {
            Tools.CreateErrorLog("CreateErrorLog test message");
        }
    }
}

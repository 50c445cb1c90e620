/*
 * Sends error reports and other notices as HTML email through an SmtpClient created with its
 * default settings. Both CreateErrorLog overloads forward a message to SendMail with one fixed
 * recipient and the subject "Error".
 */
using System;
using System.Collections.Generic;

namespace MVCTest1.Classes
{
   public class Tools
    {
        public static void CreateErrorLog(Exception ex)
        {
            SendMail(new List<string>() { "errors@mail.example" }, "Error", ex.Message);
        }

        public static void CreateErrorLog(string erMsg)
        {
            SendMail(new List<string>() { "errors@mail.example" }, "Error", erMsg);
        }

        /// <summary>
        /// Returns "OK" after a send, or the exception message on any failure, so callers must
        /// check the string because nothing is thrown.
        /// </summary>
        public static string SendMail(List<string> to, string subject, string body)
        {
            string result = "";
            try
            {
                using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage())
                {
                    foreach (string item in to)
                        mail.To.Add(new System.Net.Mail.MailAddress(item));
                    mail.Subject = subject;
                    // The body text is wrapped in a full-width right-to-left table so
                    // right-to-left text lays out correctly.
                    mail.Body = @"<table width='100%' dir='rtl'><tr><td>" + body + "</td></tr></table>";
                    mail.IsBodyHtml = true;
                    mail.Priority = System.Net.Mail.MailPriority.Normal;
                    using (System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient())
                        smtp.Send(mail);
                }

               result = "OK";
            }
            catch (System.Web.HttpException ex1)
            {
                result = ex1.Message;
            }
            catch (Exception ex)
            {
           result =    ex.Message;
            }
            return result;
        }

    }

}

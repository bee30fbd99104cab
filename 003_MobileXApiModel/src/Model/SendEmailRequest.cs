/*
 * Carries an email's subject, body, attachment bytes, and its senders and recipients as single
 * strings.
 */
using System;

namespace MobileXApiModel.Model
{
    public class SendEmailRequest
    {
        public string Subject { get; set; }

        public string Message { get; set; }

        public Byte[] Attachement { get; set; }

        public string Senders { get; set; }

        public string Recipients { get; set; }
    }
}

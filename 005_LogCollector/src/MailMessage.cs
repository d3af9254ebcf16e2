/*
 * Carries the values that prefill the contact form: address, subject, name, message text, and
 * whether the logs start out ticked.
 */
namespace LogCollector
{
    public class MailMessage
    {
        private bool addingLogs = false;

        public string Email { get; set; }
        public string Subject { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public bool AddingLogs
        {
            get { return this.addingLogs; }
            set { this.addingLogs = value; }
        }
        public MailMessage()
        {
        }
        
    }
}

/*
 * A message to show, with its type, buttons, source, text and payload. Confirmed stays null until
 * it is set to true or false.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class Message
    {
        public MessageType MessageType { get; set; }

        public MessageButtonType MessageButtonType { get; set; }

        public string Source { get; set; }

        public string Sentence { get; set; }

        public string Payload { get; set; }

        public bool? Confirmed { get; set; }
    }
}

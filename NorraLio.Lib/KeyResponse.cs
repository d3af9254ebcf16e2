namespace NorraLio.Lib
{
    /// <summary>
    /// The licence server's answer to a key check (see Utils.ProcessResponse): IsResponseOk when
    /// the answer has the expected form, HasError when it is a refusal or has not that form.
    /// </summary>
    public class KeyResponse
    {
        public bool HasError { get; set; }

        public bool IsResponseOk { get; set; }

        public string Message { get; set; }

        public string Key { get; set; }
    }
}

namespace card.net
{
    /// <summary>
    /// Why a request failed, as handed to HTTPPacketHandler.handleError.
    /// </summary>
    public enum HttpErrorID
    {
        /// <summary>
        /// The server answered with SCErrorMsg.
        /// </summary>
        ServerError = 1,
        /// <summary>
        /// No answer: the connection was refused or broke.
        /// </summary>
        ConnectFailed,
        /// <summary>
        /// The answer could not be read as the expected reply.
        /// </summary>
        ParseFailed,
    }
}

using zendara.message;

namespace card.net
{
	/// <summary>
	/// <see cref="HTTPPacketHandler"/> is used to handle the response of an HTTP request.
	/// </summary>
	public interface HTTPPacketHandler
	{
		/// <summary>
		/// Receives the raw response bytes together with the message id that tags them.
		/// </summary>
		bool handle(MessageID opcode, byte[] data);
		bool handleError(HttpErrorID errorId);
	}
}

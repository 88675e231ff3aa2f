// Stand-in for the game's server: an app error, answered as the envelope's "code" (an ErrorCode value).
using System;

namespace GameServer
{
	public class ApiError : Exception
	{
		public ApiError(int code) : base("error " + code)
		{
			Code = code;
		}

		public int Code { get; private set; }
	}
}

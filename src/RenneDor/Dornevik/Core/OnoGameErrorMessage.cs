/*
 * Integer status codes that mail sending returns: zero means success, one failure.
 */
namespace RenneDor.Dornevik.Core
{
	public static class OnoGameErrorMessage
	{
		public const int ONO_EMAIL_SUCCESS = 0;
		public const int ONO_EMAIL_FAILED = 1;
	}
}

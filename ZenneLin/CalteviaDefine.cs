/*
 * Return codes where 0 means success and every failure is negative, so callers can test for
 * success by checking for zero or above.
 */
namespace ZenneLin
{
    public static class CalteviaDefine
    {
        /// <summary>
        /// 処理の戻り値。0が成功、負の値が失敗
        /// </summary>
        public enum ReturnValue
        {
            SUCCEEDED = 0,
            OPEN_FAILED = -1,
            ALREADY_OPEN = -2,
            NOTYET_OPEN = -3,
            CLOSE_FAILED = -4,
            GeneralError = -5,
            Ok = SUCCEEDED,
            Normal = SUCCEEDED,
            Error = GeneralError,
        }
    }
}

/*
 * Declares callback signatures for reporting directory erasure, its errors, login-cleanup
 * completion and mail-sending progress counts.
 */
namespace TelneLix {
    public delegate void onDirErase_EvHandler(string FullPath);
    public delegate void onERRORDirErase_EvHandler(string FullPath, string Error);
    public delegate void onEndCleanLogin_EvHandler(bool finished);
    public delegate void onMailSend_EvHandler(string Operation, int TotalCount, int CurrentCount);
}

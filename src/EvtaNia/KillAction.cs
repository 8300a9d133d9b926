/*
 * Three actions on a server connection; tests pass Forget to FormMain.TakeServerAction.
 */
namespace EvtaNia
{
    internal enum KillAction
    {
        Unlock,
        ReleaseAndLock,
        Forget
    }
}

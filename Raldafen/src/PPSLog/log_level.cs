/*
 * Log severity levels numbered 1 to 4, from debug to exception.
 */
namespace Raldafen.PPSLog {
    public enum log_level {
        log_debug = 1,
        log_warn = 2,
        log_error = 3,
        log_exception = 4,
    }
}

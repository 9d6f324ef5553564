// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Data.LogData
{
    /// <summary>Send state of a pushed message: 0 failed, 3 sent.</summary>
    public enum LogSendType
    {
        Fail = 0,
        Success = 3
    }
}

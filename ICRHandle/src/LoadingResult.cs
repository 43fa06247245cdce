namespace ICRHandle
{
    /// <summary>
    /// 加载结果: what a job run behind the loading dialog hands back.
    /// </summary>
    public class LoadingResult
    {
        public LoadingResult(bool state, string message)
        {
            State = state;
            Message = message;
        }

        public bool State { get; }

        public string Message { get; }
    }
}

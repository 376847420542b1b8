namespace FenriVo.NetAPI
{
    /// <summary>
    /// One file open on this machine's shares, as NetFileEnum reports it.
    /// </summary>
    public class FileDetail
    {
        public string pathname;
        public string username;
    }
}

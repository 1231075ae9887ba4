namespace tumblr_videos
{
    /// <summary>
    /// One page of a blog to collect, handed to getMediasList as its work item state.
    /// </summary>
    public class BolgInfo
    {
        public string name;
        public int page;
        public bool GetVideo;
        public bool GetImg;
    }
}

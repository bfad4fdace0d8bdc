namespace KMSRestApi.Areas.HelpPage
{
    /// <summary>
    /// Indicates whether the sample is used for request or response
    /// </summary>
    public enum SampleDirection
    {
        /// <summary>
        /// The numbers are fixed: Request is 0 and Response follows as 1.
        /// </summary>
        Request = 0,
        Response
    }
}

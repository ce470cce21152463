namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// The outcome of a package's install or uninstall; NotRun until the chainer has run it.
    /// </summary>
    public enum PackageStatus
    {
        NotRun,
        Success,
        Fail,
        Canceled
    }
}

namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// What the chainer does with a package: nothing, install it, uninstall it, keep it as installed,
    /// or leave it as it is found (Unchanged resolves to Keep or None).
    /// </summary>
    public enum PackageAction
    {
        None,
        Install,
        Uninstall,
        Keep,
        Unchanged
    }
}

/*
 * Callback that receives a file name and returns a true or false answer.
 */
namespace Galbemex.Services.CalmeRo.Access.Download
{
    public delegate bool ConfirmOverwriteDelegate(string file);
}

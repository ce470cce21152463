/*
 * Base JSON body holding just the KvkNumber; GetCompanyByKvk sends it on its own.
 */
namespace Galbemex.Go2Ubl.Model.Post
{
    public class Standard
    {
        public string KvkNumber { get; set; }
    }
}

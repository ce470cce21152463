using System.Collections.Generic;

namespace Galbemex.Services.PlatformValidator.Core
{
    /// <summary>
    /// A collection of issues.
    /// </summary>
    /// <remarks>
    /// This class extends the System.Collections.Generic.List&lt;Issue&gt; by adding
    /// platform validator specific methods.
    /// </remarks>
    public class IssueCollection : List<Issue>
    {
        /// <summary>
        /// Returns a shallow clone of this instance.
        /// </summary>
        /// <returns></returns>
        public IssueCollection Clone()
        {
            // The clone holds its own list of the same issue objects, so filtering one
            // collection does not change the other.
            IssueCollection collectionClone = new IssueCollection();
            collectionClone.AddRange(this);
            return collectionClone;
        }

        
        /// <summary>
        /// Removes any issues from this instance that are not part of idList. Returns new instance.count.
        /// </summary>
        /// <param name="idList"></param>
        public int FilterById(string[] idList)
        {
            // Ids are compared without regard to case. An empty id list removes every issue.
            RemoveAll(issue => !issue.IdMatch(idList));
            return Count;
        }

        /// <summary>
        /// Removes any issues from this instance that do not have a category found in list. Returns new instance.count.
        /// </summary>
        /// <param name="categories"></param>
        public int FilterByCategory(string[] categories)
        {
            // An issue with several categories stays if any one of them matches,
            // case-insensitively.
            RemoveAll(issue => !issue.CategoryMatch(categories));
            return Count;
        }

        /// <summary>
        /// Removes any issues from this instance that do not have category. Returns new instace.count 
        /// </summary>
        /// <param name="category"></param>
        public int FilterByCategory(string category)
        {
            RemoveAll(issue => !issue.CategoryMatch(category));
            return Count;
        }


        /// <summary>
        /// Removes any issues from this instance that do not match filter. Returns new instance.count.
        /// </summary>
        /// <param name="filter"></param>       
        public int Filter(string filter)
        {
            RemoveAll(issue => !issue.FilterMatch(filter));
            return Count;
        }

        public int FilterOutTemplates()
        {
            // Removes issue templates, which were never loaded for running.
            RemoveAll(issue => issue.IsTemplate);
            return Count;
        }
    }

}

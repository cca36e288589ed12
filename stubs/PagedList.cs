// Stand-in for the PagedList package, which no registry here serves: ToPagedList and the members of
// IPagedList that the site calls, holding one page of a sequence and telling how it sits among the others.
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public interface IPagedList<out T> : IEnumerable<T>
    {
        int PageNumber { get; }
        int PageCount { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
    }

    public class PagedList<T> : List<T>, IPagedList<T>
    {
        public PagedList(IEnumerable<T> source, int pageNumber, int pageSize)
        {
            var all = source.ToList();
            // A page number below 1 is accepted here, while PagedList throws for it.
            PageNumber = pageNumber;
            PageCount = (all.Count + pageSize - 1) / pageSize;
            AddRange(all.Skip((pageNumber - 1) * pageSize).Take(pageSize));
        }

        public int PageNumber { get; }
        public int PageCount { get; }
        public bool HasPreviousPage => PageNumber > 1;
        public bool HasNextPage => PageNumber < PageCount;
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IEnumerable<T> source, int pageNumber, int pageSize)
        {
            return new PagedList<T>(source, pageNumber, pageSize);
        }
    }
}

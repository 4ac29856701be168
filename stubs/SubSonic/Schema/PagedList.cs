// Stand-in for SubSonic 3's PagedList<T>: one page of a list, with the counts around it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace EventPlannerModule.External.SubSonic.Schema
{
    public class PagedList<T> : List<T>
    {
        public PagedList(IEnumerable<T> source, int pageIndex, int pageSize)
        {
            var all = source.ToList();
            TotalCount = all.Count;
            PageIndex = pageIndex;
            PageSize = pageSize;
            TotalPages = pageSize > 0 ? (int)Math.Ceiling(TotalCount / (double)pageSize) : 0;
            AddRange(all.Skip(pageIndex * pageSize).Take(pageSize));
        }

        public int PageIndex { get; }
        public int PageSize { get; }
        public int TotalCount { get; }
        public int TotalPages { get; }
    }
}

/*
 * Generic page wrapper filled through its constructor, which assigns the index, size, count and
 * item list as given without any checks.
 */
namespace BelteLin.RPC.Model.Permission;

public class Page<T>
{
    public Page(int pageIndex, int pageSize, int pageCount, List<T> list)
    {
        PageIndex = pageIndex;
        PageSize = pageSize;
        PageCount = pageCount;
        List = list;
    }

    public int PageIndex { get; set; }

    public int PageSize { get; set; }

    public int PageCount { get; set; }

    public List<T> List { get; set; }
}

namespace MvcApplication1.Models {

    /// <summary>
    /// Base class of the entities; no caller uses a member of it.
    /// </summary>
    public class BaseEntity
    {
    }
}

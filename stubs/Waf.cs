// Stand-in for the WAF framework's IView (System.Waf, served by no registry here): the member
// that the views implement.
namespace System.Waf.Applications
{
    /// <summary>
    /// A view whose view model is handed in as its DataContext.
    /// </summary>
    public interface IView
    {
        object DataContext { get; set; }
    }
}

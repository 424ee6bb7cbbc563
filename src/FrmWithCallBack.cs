using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// The base of the main form.
    /// </summary>
    public class FrmWithCallBack : UIForm
    {
    }
}

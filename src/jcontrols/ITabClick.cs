/*
 * Declares a callback taking a tab index and code, returning an int.
 */
using System.Windows.Forms;
using Cysanix.bean;
namespace Cysanix.jcontrols
{
    public interface ITabClick
    {
        int tabClick(int tabindex, string code);
    }
}

/*
 * ItemPanelBig implements this, storing MainControl and passing it to child views.
 */
namespace AmazonSearch
{
    //MainControlへの参照を受け取る。
    public interface IResisterMainControlable
    {
        void ResisterMainControl(MainControl mainControl);
    }
}

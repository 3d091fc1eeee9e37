using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class MeterViewData : ViewData<MeterViewData>
    {
        public NotifyValue<bool> ShowInText = new NotifyValue<bool>();

        public NotifyValue<bool> ShowOutText = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is MeterViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as MeterViewData;
            if (tmp != null)
            {
                ShowInText.Value = tmp.ShowInText.Value;
                ShowOutText.Value = tmp.ShowOutText.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new MeterViewData();
            cloneNew.Paste(this);
            return cloneNew;
        }
    }
}

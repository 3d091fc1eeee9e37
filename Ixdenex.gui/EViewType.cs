namespace Ixdenex.gui
{
    /// <summary>
    /// The kind of a view. The input and output names of each pair share one value: the views
    /// use Input, In, IN and Out while the view-data factories test InputView and OutputView.
    /// </summary>
    public enum EViewType
    {
        InputView = 0,
        Input = InputView,
        In = InputView,
        IN = InputView,

        OutputView = 1,
        Out = OutputView,

        Mix = 2,
        SimpleView = 3,
        简易界面 = SimpleView,
        ViewNull = 4,
        expViewType = 5
    }
}

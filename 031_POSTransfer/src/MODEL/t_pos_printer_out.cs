/*
 * Public fields pair Text, empty by default, with a false BigFont flag.
 */
namespace POSTransfer.MODEL
{
    public class t_pos_printer_out
    {
        public bool BigFont = false;
        public string Text = "";
    }
}

/*
 * Lets a presenter pass a string map and a Repeater into the main form.
 */
using System.Collections.Generic;
using fendeVel.Printe;

namespace fendeVel.EPricePrint
{
    public interface IMainForm
    {
        void SetPrintList(Dictionary<string, string> printNames);

        void SetPrintRepeat(Repeater repeatName);
    }
}

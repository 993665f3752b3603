/*
 * Pairs a value of type T with a value of type S in two public fields.
 */
namespace AutoPosModel
{
    public class ExecParam<T, S>
    {
        public T Data;
        public S CallBack;
    }
}

/*
 * Single hook that sets up sales-scheme parameters from the till's PosInfo.
 */
using AutoPosAPI.Model;

namespace AutoPosAPI
{
    public interface ICScheme
    {
        void InitParamSalesScheme(PosInfo posInfo);
    }
}

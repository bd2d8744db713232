/*
 * Constructing this stateless class runs no code and sets nothing.
 */
using Smartview.CustomLogic;
using Smartview.CustomLogic.Plc;

namespace SmartView.CustomLogic
{
    public class MotorFlow
    {
        public MotorFlow()
        {
        }
    }
}

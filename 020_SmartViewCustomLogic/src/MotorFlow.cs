/*
 * Constructing this stateless class runs no code and sets nothing.
 */

namespace SmartView.CustomLogic
{
    public class MotorFlow
    {
        public MotorFlow()
        {
        }
    }
}

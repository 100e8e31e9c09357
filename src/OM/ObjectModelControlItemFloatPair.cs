using System.Windows;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A pair of floats of the offline object model: x and y are kept as the sub-objects
    /// "name.first" and "name.second".
    /// </summary>
    public class ObjectModelControlItemFloatPair : ObjectModelControlItem<Point>
    {
        private readonly string firstName;
        private readonly string secondName;

        /// <summary>
        /// Constructs the float pair.
        /// </summary>
        /// <param name="first">The sub-item name of x.</param>
        /// <param name="second">The sub-item name of y.</param>
        public ObjectModelControlItemFloatPair(ISessionInformation sessionInfo, string objectName, string first, string second)
            : base(sessionInfo, objectName)
        {
            firstName = string.Format("{0}.{1}", objectName, first);
            secondName = string.Format("{0}.{1}", objectName, second);
        }

        /// <summary>
        /// Gets the actual value: the point of the two sub-objects.
        /// </summary>
        public override Point ActualValue
        {
            get { return new Point(ReadValue<double>(firstName), ReadValue<double>(secondName)); }
        }

        /// <summary>
        /// Sets the target value to the point (x, y).
        /// </summary>
        public void SetTargetValue(double x, double y, CallType callType)
        {
            SetTargetValue(new Point(x, y), callType);
        }

        /// <summary>
        /// Stores x and y as the two sub-objects.
        /// </summary>
        protected override void StoreValue(Point value)
        {
            SessionInfo.SetValue(firstName, value.X);
            SessionInfo.SetValue(secondName, value.Y);
        }
    }
}

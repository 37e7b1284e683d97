/*
 * Turns a fling into one of four directions, using the angle between its start and end points, and
 * passes that direction to onSwipe for subclasses to override. The value onSwipe returns becomes
 * OnFling's result, which tells the gesture detector whether the fling was handled.
 */
using System;
using Android.Views;

namespace ralvetor.Droid.Classes
{
    public class OnSwipeListener : GestureDetector.SimpleOnGestureListener
    {
        public enum Direction { up, down, left, right }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            try
            {
                float x1 = e1.GetX();
                float y1 = e1.GetY();
                float x2 = e2.GetX();
                float y2 = e2.GetY();

                Direction direction = getDirection(x1, y1, x2, y2);
                return onSwipe(direction);
            }

            catch(Exception Exception) { return false; }
        }

        public virtual bool onSwipe(Direction direction) { return false; }

        public Direction getDirection(float x1, float y1, float x2, float y2)
        {
            double angle = getAngle(x1, y1, x2, y2);
            return fromAngle(angle);
        }

        /// <summary>
        /// Returns degrees in [0, 360), with 0 pointing right and 90 pointing up; y is flipped
        /// because screen y grows downward, and the +PI and +180 cancel modulo 360. For example, a
        /// move from (0,100) to (0,0) gives Atan2(100,0) = PI/2; adding PI gives 270°, and adding
        /// 180 modulo 360 gives 90, which is up.
        /// </summary>
        public double getAngle(float x1, float y1, float x2, float y2)
        {
            double rad = Math.Atan2(y1 - y2, x2 - x1) + Math.PI;
            return (rad * 180 / Math.PI + 180) % 360;
        }

        /// <summary>
        /// Each range includes its start and excludes its end: up is [45,135), right is [0,45) or
        /// [315,360), down is [225,315), and left takes the rest, [135,225). So 135 itself counts
        /// as left.
        /// </summary>
        public static Direction fromAngle(double angle)
        {
            if (OnSwipeListener.inRange(angle, 45f, 135f))
            {
                return Direction.up;
            }

            else if (OnSwipeListener.inRange(angle, 0f, 45f) || OnSwipeListener.inRange(angle, 315f, 360f))
            {
                return Direction.right;
            }

            else if (OnSwipeListener.inRange(angle, 225f, 315f))
            {
                return Direction.down;
            }

            else
            {
                return Direction.left;
            }
        }

        private static bool inRange(double angle, float init, float end)
        {
           return (angle >= init) && (angle < end);
        }
    }
}

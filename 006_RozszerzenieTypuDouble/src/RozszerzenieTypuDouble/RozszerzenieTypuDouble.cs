/*
 * Extension method that raises a double to an integer power by repeated multiplication.
 */
namespace RozszerzenieTypuDouble
{
    static class RozszerzenieTypuDouble
    {
        public static double PotegaCalkowita(this double x, int n)
        {
            double potega = 1;
            // The loop runs |n| times, so n = 0 leaves potega at 1.
            for(int i=0; i < (n>0?n:-n); i++)
            {
                potega *= x;  
            }
            // A negative n takes the reciprocal: 10 to the power -2 gives 1/100 = 0.01.
            return n >= 0 ? potega : 1 / potega;
        }
    }
}

namespace TorroVik.JobManager.Helper
{
    public class SqParameterInterpolation
    {
        /// <summary>
        /// Linear interpolates between the two closest points in the Datatable
        /// </summary>
        public static float Interpolate(float d, Torvavel.Tpsi.Jobs.RefPoint<float>[] list)
        {
            int low = 0;
            int high = 0;

            //search the surounding points 
            for (int i = 0; i < list.Length; i++)
            {
                if (d == list[i].X)
                {
                    return list[i].Y;
                }

                if (list[i].X < d)
                {
                    low = i;
                }

                if (list[i].X > d)
                {
                    high = i;
                    break;
                }
            }

            // outside the table range: hold the nearest end point
            if (high <= low)
            {
                return list[low].Y;
            }

            //calculate the increment 
            float x_incr = list[high].X - list[low].X;
            // Fraction of the way from low to high. For the example above, 2.5 / 10 = 0.25.
            float percentage = (d - list[low].X) / x_incr;

            return ((list[high].Y - list[low].Y) * percentage) + list[low].Y;
        }
    }
}

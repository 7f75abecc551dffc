namespace Pipe_CS
{
    /// <summary>
    /// Pipe tables by type. Each table fills slots from 1 with a nominal size in mm (pipe_size)
    /// paired with an inside diameter in mm (pipe_Id), the outside diameter less twice the wall.
    /// Slot 0 and every slot past a type's last are left at 0. The arrays hold one slot more than
    /// the longest table, so the slot one past the last that GetPipeN can return also reads 0.
    /// </summary>
    class PipeData
    {
        /// <summary>
        /// Returns the slot of the smallest pipe of the type whose inside diameter is at least dia
        /// in mm, or the slot one past the type's last when no pipe is that large.
        /// </summary>
        public int GetPipeN(int type, double dia)
        {
            int[] pipe_size = new int[16];
            double[] pipe_Id = new double[16];
            int last = SetTable(type, pipe_size, pipe_Id);

            int N = 1;
            while (N <= last && pipe_Id[N] < dia)
            {
                N++;
            }

            return N;
        }

        /// <summary>
        /// Returns the inside diameter in mm of slot N, or 0 for a slot that the type does not fill.
        /// </summary>
        public double GetPipeId(int type, int N)
        {
            int[] pipe_size = new int[16];
            double[] pipe_Id = new double[16];
            SetTable(type, pipe_size, pipe_Id);

            return pipe_Id[N];
        }

        /// <summary>
        /// Returns the nominal size in mm of slot N, or 0 for a slot that the type does not fill.
        /// </summary>
        public int GetPipeD(int type, int N)
        {
            int[] pipe_size = new int[16];
            double[] pipe_Id = new double[16];
            SetTable(type, pipe_size, pipe_Id);

            return pipe_size[N];
        }

        /// <summary>
        /// Fills the table of the type and returns its last slot. Any type but 1 and 2 fills
        /// nothing and returns 0.
        /// </summary>
        private int SetTable(int type, int[] pipe_size, double[] pipe_Id)
        {
            int last = 0;

            switch (type)
            {
                case 1:
                    last = Sus_Sch10S(pipe_size, pipe_Id);
                    break;
                case 2:
                    last = Sgp(pipe_size, pipe_Id);
                    break;
            }

            return last;
        }

        /// <summary>
        /// Type 1: stainless steel pipe, JIS G3459 Sch 10S, slots 1 to 11 (15 to 150 mm).
        /// </summary>
        private int Sus_Sch10S(int[] pipe_size, double[] pipe_Id)
        {
            pipe_size[1] = 15;
            pipe_Id[1] = 17.5;
            pipe_size[2] = 20;
            pipe_Id[2] = 23.0;
            pipe_size[3] = 25;
            pipe_Id[3] = 28.4;
            pipe_size[4] = 32;
            pipe_Id[4] = 37.1;
            pipe_size[5] = 40;
            pipe_Id[5] = 43.0;
            pipe_size[6] = 50;
            pipe_Id[6] = 54.9;
            pipe_size[7] = 65;
            pipe_Id[7] = 70.3;
            pipe_size[8] = 80;
            pipe_Id[8] = 83.1;
            pipe_size[9] = 100;
            pipe_Id[9] = 108.3;
            pipe_size[10] = 125;
            pipe_Id[10] = 133.0;
            pipe_size[11] = 150;
            pipe_Id[11] = 158.4;

            return 11;
        }

        /// <summary>
        /// Type 2: carbon steel pipe, JIS G3452 (SGP), slots 1 to 14 (15 to 300 mm).
        /// </summary>
        private int Sgp(int[] pipe_size, double[] pipe_Id)
        {
            pipe_size[1] = 15;
            pipe_Id[1] = 16.1;
            pipe_size[2] = 20;
            pipe_Id[2] = 21.6;
            pipe_size[3] = 25;
            pipe_Id[3] = 27.6;
            pipe_size[4] = 32;
            pipe_Id[4] = 35.7;
            pipe_size[5] = 40;
            pipe_Id[5] = 41.6;
            pipe_size[6] = 50;
            pipe_Id[6] = 52.9;
            pipe_size[7] = 65;
            pipe_Id[7] = 67.9;
            pipe_size[8] = 80;
            pipe_Id[8] = 80.7;
            pipe_size[9] = 100;
            pipe_Id[9] = 105.3;
            pipe_size[10] = 125;
            pipe_Id[10] = 130.8;
            pipe_size[11] = 150;
            pipe_Id[11] = 155.2;
            pipe_size[12] = 200;
            pipe_Id[12] = 204.7;
            pipe_size[13] = 250;
            pipe_Id[13] = 254.2;
            pipe_size[14] = 300;
            pipe_Id[14] = 304.7;

            return 14;
        }
    }
}

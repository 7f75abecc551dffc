/*
 * Sizes a pipe for a flow in L/min and works out the friction loss for a pipe or a fitting, with
 * diameters in mm. PipeSizeCheck computes a minimum diameter by one of two formulas. PipeData
 * turns that diameter into a table index and back into a diameter, and the index is capped for
 * types 1 and 2. CalcLoss maps a diameter to a table size through PipeData, takes a per-metre loss
 * from Hazen-Williams for 65 mm and up or from Darcy-Weisbach below that, and multiplies it by a
 * factor from Local_R. Local_R picks one of ten fitting tables, all keyed by the same 21 sizes,
 * and the class keeps no fields, so calls can come in any order.
 */
using System;

namespace Pipe_CS
{
    class Calc
    {
        /// <summary>
        /// Picks the formula by flow. Above 150 L/min the velocity-based size is tried first. If it
        /// comes back as 40 or less, or the flow is 150 or less so pipeSize is still 0, the
        /// small-flow form decides instead. Example: rate 300 gives 56.4 mm from GetMinDia_Large
        /// before the PipeData lookup, and the looked-up value is kept only if it is above 40. A
        /// rate of 0 or below ends with 0 from GetMinDia_Small.
        /// </summary>
        public double PipeSizeCheck(double rate, int type, int cp)
        {
            double pipeSize = 0;

            // The test is strictly greater, so a rate of exactly 150 goes straight to the
            // small-flow formula.
            if (rate > 150)
            {
                pipeSize = GetMinDia_Large(rate, type);
            }

            // This also catches the untouched 0 from the rate check above, so every flow of 150 or
            // less lands here. A large-flow result of 40 or less is replaced, not compared with
            // the small-flow one.
            if (pipeSize <= 40)
            {
				pipeSize = GetMinDia_Small(rate, type, cp);
            }

            return pipeSize;
        }

        /// <summary>
        /// Minimum diameter from a Hazen-Williams form, with cp in the role of the C coefficient.
        /// Example: rate 60 L/min gives N = 0.001 m^3/s. With cp 100 that gives Q = 1.626 *
        /// (1e-5)^0.38, about 0.0205, and kappa = 5^0.205, about 1.39, so minDia_cal is about 28.5 mm
        /// before it is rounded up to a table size.
        /// </summary>
        private double GetMinDia_Small(double rate, int type, int cp)
        {
            //最小内径取得Hazen Willams式より
            double N = rate / 60000;
            // N is the flow in m^3/s, that is L/min divided by 60 s and by 1000 L. Dividing by cp
            // before the 0.38 power makes the diameter shrink as cp grows, and Q comes out in
            // metres.
            double Q = 1.626 * Math.Pow(N/cp, 0.38);

            double kappa = Math.Pow(5, 0.205);
            // Times 1000 turns metres into millimetres, the unit that GetPipeN receives here and
            // that Velocity and CalcLoss take as id_size.
            double minDia_cal = Q * kappa * 1000;

            PipeData pipeData = new PipeData();
            double pipe_Id = 0;
            // A rate of 0 or below skips the lookup and returns 0. PipeData therefore never sees
            // the NaN that Math.Pow gives for a negative base with a fractional power.
            if (rate > 0)
            {
                // GetPipeN turns the computed diameter into an index for the given type, and the
                // index, not the diameter, is what the switch below caps.
                int tmp_N = pipeData.GetPipeN(type, minDia_cal);

                // Caps the index per type: type 1 stops at 11 and type 2 at 14, so any larger
                // index returns GetPipeId for the capped one. Any other type keeps the raw index
                // from GetPipeN.
                switch (type)
                {
                    case 1:
                        if (tmp_N >= 11)
                        {
                            tmp_N = 11;
                        }
                        break;

                    case 2:
                        if (tmp_N >= 14)
                        {
                            tmp_N = 14;
                        }
                        break;
                }

                pipe_Id = pipeData.GetPipeId(type, tmp_N);
            }
            return pipe_Id;
        }

        /// <summary>
        /// Sizes the pipe for a mean velocity of 2 m/s. From Q = v * pi * d^2 / 4 with v = 2, d =
        /// sqrt(4Q / (2 * pi)). Example: 300 L/min gives Q = 0.005, so 4Q / 2pi = 0.00318, whose
        /// square root is 0.0564 m, and 56.4 goes to GetPipeN. Velocity at that diameter returns
        /// exactly 2. The method relies on PipeSizeCheck calling it only for rates above 150.
        /// </summary>
        private double GetMinDia_Large(double rate, int type)
        {
            double Q = rate / 60000;
            double minDia_cal = Math.Sqrt(4 * Q / (2 * Math.PI))*1000;
            PipeData pipeData = new PipeData();
            int tmp_N = pipeData.GetPipeN(type, minDia_cal);

            // Same caps as in GetMinDia_Small, 11 for type 1 and 14 for type 2. Both must change
            // together to keep the two branches of PipeSizeCheck on the same limits.
            switch (type)
            {
                case 1:
                    if (tmp_N >= 11)
                    {
                        tmp_N = 11;
                    }
                    break;

                case 2:
                    if (tmp_N >= 14)
                    {
                        tmp_N = 14;
                    }
                    break;
            }
            return pipeData.GetPipeId(type, tmp_N);
        }

        /// <summary>
        /// Returns the mean velocity in m/s from an inner diameter in mm and a flow in L/min.
        /// Example: 50 mm and 300 L/min give an area of 0.001963 m^2 and a flow of 0.005 m^3/s, so
        /// about 2.55 m/s.
        /// </summary>
        public double Velocity(double id_size, double rate)
        {
            double area = Math.Pow(id_size / 1000, 2) * Math.PI / 4;
            return (rate / 60000) / area;
        }

        /// <summary>
        /// Hazen-Williams friction loss per metre of pipe, in metres of head, with cp as the C
        /// coefficient. The diameter and flow are converted to metres and m^3/s first. Example: 100
        /// mm, 600 L/min and cp 100 give a = 0.00213, b = 74131 and c = 0.000200, so about 0.0315.
        /// </summary>
        private double P_Loss_Large(double id_size,double rate, int cp)
        {
            double a = 10.666 * Math.Pow(cp, -1.85);
            double b = Math.Pow(id_size / 1000, -4.87);
            double c = Math.Pow(rate / 60000, 1.85);

            return a * b * c;
        }

        /// <summary>
        /// Darcy-Weisbach loss per metre, lambda * alpha / D, with D in metres; cp is not used.
        /// Example: 25 mm and 30 L/min give v = 1.019 m/s, lambda = 0.0126 + 0.01467 / 1.009 =
        /// 0.0271 and alpha = 0.0529, so about 0.0575 per metre.
        /// </summary>
        private double P_Loss_Small(double id_size, double rate)
        {
            double v = Velocity(id_size, rate);
            // The friction factor falls as velocity rises through the 1 / sqrt(v) term. A velocity
            // of 0 would divide by zero here, which CalcLoss avoids by returning before this for
            // rate 0.
            double lamda = 0.01260 + ((0.01739 - 0.1087 * (id_size/1000)) / Math.Sqrt(v));
            // Velocity head v^2 / 2g, with g taken as 9.8 so 2g is 19.6.
            double alpha = Math.Pow(v, 2) / 19.6;

            return lamda * alpha / (id_size / 1000);
        }

        /// <summary>
        /// Returns the loss scaled by 1000 for one fitting or straight run: the per-metre loss from
        /// one of the two formulas times the factor from Local_R. Example: with fittingN 1, if
        /// GetPipeD returns 25 the elbow factor is 0.8. A per-metre loss of 0.0575 then gives
        /// 0.0575 * 0.8 * 1000 = 46.
        /// </summary>
        public double CalcLoss(int fittingN, double id_size, double rate, int type, int cp)
        {
            PipeData pipeData = new PipeData();
            double loss;
            double L;

            // The lookup runs before the zero check below, so PipeData is consulted even for
            // id_size 0. N serves only to get size, and size serves only Local_R.
            int N = pipeData.GetPipeN(type, id_size);

            // size must equal one of the integer keys in the fitting tables exactly. Otherwise the
            // factor is 0, and so is the result.
            int size = pipeData.GetPipeD(type, N);

            // Zero flow or zero diameter goes straight to 0, which keeps Velocity and the D^-4.87
            // power from dividing by zero.
            if ((rate == 0) || (id_size == 0))
            {
                L = 0;
                loss = 0;
            }
            else
            {
                L = Local_R(fittingN, size);
                // The formula switches on the actual diameter, not on the table size. At 65 and
                // above it uses Hazen-Williams with cp; anything smaller uses the velocity-based
                // form and ignores cp.
                if(id_size >= 65)
                {
                    loss = P_Loss_Large(id_size, rate, cp);
                }
                else
                {
                    loss = P_Loss_Small(id_size, rate);
                }
            }
            // For fittingN 0 or 13 the factor is 1, so this is just the per-metre loss times 1000.
            return loss * L*1000;
        }

        /// <summary>
        /// Returns the factor that CalcLoss multiplies the per-metre loss by: 1 for codes 0 and 13,
        /// a table value for codes 1 to 12, and 0 for any other code because L keeps its starting
        /// value.
        /// </summary>
        private double Local_R(int fittingN, int size)
        {
            double L = 0;

            switch (fittingN)
            {
                case 0:
                    L = 1;
                    break;
                case 1:
                    L = Elbow90(size);
                    break;
                case 2:
                    L = Elbow45(size);
                    break;
                case 3:
                    L = Tee_Straight(size);
                    break;
                case 4:
                    L = Tee_Branch(size);
                    break;
                case 5:
                    L = Reducer(size);
                    break;
                // Codes 5 and 6 read the same table, so they always give the same factor.
                case 6:
                    L = Reducer(size);
                    break;
                case 7:
                    L = Gv(size);
                    break;
                case 8:
                    L = Sv(size);
                    break;
                case 9:
                    L = Btv(size);
                    break;
                case 10:
                    L = YSt(size);
                    break;
                case 11:
                    L = Cv(size);
                    break;
                case 12:
                    L = Tap(size);
                    break;
                case 13:
                    L = 1;
                    break;
            }

            return L;
        }

        /// <summary>
        /// Each fitting table is built as two parallel arrays. Slot 0 stays empty, and slots 1 to
        /// 21 hold sizes 6 to 500 with their factor. The loop looks for an exact size match and
        /// leaves L at 0 when there is none. Example: size 25 is slot 6 and gives 0.8; size 60
        /// matches nothing and gives 0.
        /// </summary>
        private double Elbow90(int size)
        {
            double L = 0;
            // A length of 22 lets the slots be numbered 1 to 21, the same range the loop scans.
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 0.3;
            pipe_size[2] = 8;
            pipe_L[2] = 0.3;
            pipe_size[3] = 10;
            pipe_L[3] = 0.4;
            pipe_size[4] = 15;
            pipe_L[4] = 0.5;
            pipe_size[5] = 20;
            pipe_L[5] = 0.6;
            pipe_size[6] = 25;
            pipe_L[6] = 0.8;
            pipe_size[7] = 32;
            pipe_L[7] = 1.0;
            pipe_size[8] = 40;
            pipe_L[8] = 1.2;
            pipe_size[9] = 50;
            pipe_L[9] = 1.5;
            pipe_size[10] = 65;
            pipe_L[10] = 1.8;
            pipe_size[11] = 80;
            pipe_L[11] = 2.3;
            pipe_size[12] = 100;
            pipe_L[12] = 3.1;
            pipe_size[13] = 125;
            pipe_L[13] = 4.0;
            pipe_size[14] = 150;
            pipe_L[14] = 4.9;
            pipe_size[15] = 200;
            pipe_L[15] = 6.1;
            pipe_size[16] = 250;
            pipe_L[16] = 7.6;
            pipe_size[17] = 300;
            pipe_L[17] = 9.1;
            pipe_size[18] = 350;
            pipe_L[18] = 10.4;
            pipe_size[19] = 400;
            pipe_L[19] = 11.6;
            pipe_size[20] = 450;
            pipe_L[20] = 12.8;
            pipe_size[21] = 500;
            pipe_L[21] = 15.2;

            // The sizes are distinct, so at most one slot matches, and scanning all 21 without a
            // break gives the same result as stopping early.
            for (int i = 1; i <= 21; i ++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same layout and exact-match lookup as Elbow90, reached by code 2 of Local_R, with
        /// smaller factors, e.g. 0.4 at size 25 against 0.8.
        /// </summary>
        private double Elbow45(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 0.1;
            pipe_size[2] = 8;
            pipe_L[2] = 0.1;
            pipe_size[3] = 10;
            pipe_L[3] = 0.2;
            pipe_size[4] = 15;
            pipe_L[4] = 0.2;
            pipe_size[5] = 20;
            pipe_L[5] = 0.3;
            pipe_size[6] = 25;
            pipe_L[6] = 0.4;
            pipe_size[7] = 32;
            pipe_L[7] = 0.5;
            pipe_size[8] = 40;
            pipe_L[8] = 0.6;
            pipe_size[9] = 50;
            pipe_L[9] = 0.8;
            pipe_size[10] = 65;
            pipe_L[10] = 1.0;
            pipe_size[11] = 80;
            pipe_L[11] = 1.2;
            pipe_size[12] = 100;
            pipe_L[12] = 1.6;
            pipe_size[13] = 125;
            pipe_L[13] = 2.0;
            pipe_size[14] = 150;
            pipe_L[14] = 2.4;
            pipe_size[15] = 200;
            pipe_L[15] = 3.1;
            pipe_size[16] = 250;
            pipe_L[16] = 4.0;
            pipe_size[17] = 300;
            pipe_L[17] = 4.9;
            pipe_size[18] = 350;
            pipe_L[18] = 5.5;
            pipe_size[19] = 400;
            pipe_L[19] = 6.1;
            pipe_size[20] = 450;
            pipe_L[20] = 7.0;
            pipe_size[21] = 500;
            pipe_L[21] = 7.9;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 3 of Local_R. Example: size 100 gives 2.0.
        /// </summary>
        private double Tee_Straight(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 0.2;
            pipe_size[2] = 8;
            pipe_L[2] = 0.2;
            pipe_size[3] = 10;
            pipe_L[3] = 0.3;
            pipe_size[4] = 15;
            pipe_L[4] = 0.3;
            pipe_size[5] = 20;
            pipe_L[5] = 0.4;
            pipe_size[6] = 25;
            pipe_L[6] = 0.5;
            pipe_size[7] = 32;
            pipe_L[7] = 0.7;
            pipe_size[8] = 40;
            pipe_L[8] = 0.8;
            pipe_size[9] = 50;
            pipe_L[9] = 1.0;
            pipe_size[10] = 65;
            pipe_L[10] = 1.3;
            pipe_size[11] = 80;
            pipe_L[11] = 1.5;
            pipe_size[12] = 100;
            pipe_L[12] = 2.0;
            pipe_size[13] = 125;
            pipe_L[13] = 2.5;
            pipe_size[14] = 150;
            pipe_L[14] = 3.1;
            pipe_size[15] = 200;
            pipe_L[15] = 4.0;
            pipe_size[16] = 250;
            pipe_L[16] = 4.9;
            pipe_size[17] = 300;
            pipe_L[17] = 5.8;
            pipe_size[18] = 350;
            pipe_L[18] = 7.0;
            pipe_size[19] = 400;
            pipe_L[19] = 7.9;
            pipe_size[20] = 450;
            pipe_L[20] = 8.8;
            pipe_size[21] = 500;
            pipe_L[21] = 10.1;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 4, with a larger factor than Tee_Straight at every size,
        /// e.g. 6.4 at size 100 against 2.0.
        /// </summary>
        private double Tee_Branch(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 0.6;
            pipe_size[2] = 8;
            pipe_L[2] = 0.7;
            pipe_size[3] = 10;
            pipe_L[3] = 0.8;
            pipe_size[4] = 15;
            pipe_L[4] = 0.9;
            pipe_size[5] = 20;
            pipe_L[5] = 1.2;
            pipe_size[6] = 25;
            pipe_L[6] = 1.5;
            pipe_size[7] = 32;
            pipe_L[7] = 2.1;
            pipe_size[8] = 40;
            pipe_L[8] = 2.4;
            pipe_size[9] = 50;
            pipe_L[9] = 3.1;
            pipe_size[10] = 65;
            pipe_L[10] = 3.7;
            pipe_size[11] = 80;
            pipe_L[11] = 4.6;
            pipe_size[12] = 100;
            pipe_L[12] = 6.4;
            pipe_size[13] = 125;
            pipe_L[13] = 7.6;
            pipe_size[14] = 150;
            pipe_L[14] = 9.1;
            pipe_size[15] = 200;
            pipe_L[15] = 12.2;
            pipe_size[16] = 250;
            pipe_L[16] = 15.2;
            pipe_size[17] = 300;
            pipe_L[17] = 18.3;
            pipe_size[18] = 350;
            pipe_L[18] = 20.7;
            pipe_size[19] = 400;
            pipe_L[19] = 23.8;
            pipe_size[20] = 450;
            pipe_L[20] = 25.9;
            pipe_size[21] = 500;
            pipe_L[21] = 30.5;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 7 of Local_R. Example: size 50 gives 0.7.
        /// </summary>
        private double Gv(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 3.5;
            pipe_size[2] = 8;
            pipe_L[2] = 4.2;
            pipe_size[3] = 10;
            pipe_L[3] = 0.2;
            pipe_size[4] = 15;
            pipe_L[4] = 0.2;
            pipe_size[5] = 20;
            pipe_L[5] = 0.3;
            pipe_size[6] = 25;
            pipe_L[6] = 0.3;
            pipe_size[7] = 32;
            pipe_L[7] = 0.5;
            pipe_size[8] = 40;
            pipe_L[8] = 0.6;
            pipe_size[9] = 50;
            pipe_L[9] = 0.7;
            pipe_size[10] = 65;
            pipe_L[10] = 0.9;
            pipe_size[11] = 80;
            pipe_L[11] = 1.0;
            pipe_size[12] = 100;
            pipe_L[12] = 1.4;
            pipe_size[13] = 125;
            pipe_L[13] = 1.8;
            pipe_size[14] = 150;
            pipe_L[14] = 2.1;
            pipe_size[15] = 200;
            pipe_L[15] = 2.7;
            pipe_size[16] = 250;
            pipe_L[16] = 3.7;
            pipe_size[17] = 300;
            pipe_L[17] = 4.0;
            pipe_size[18] = 350;
            pipe_L[18] = 4.6;
            pipe_size[19] = 400;
            pipe_L[19] = 5.2;
            pipe_size[20] = 450;
            pipe_L[20] = 5.8;
            pipe_size[21] = 500;
            pipe_L[21] = 6.7;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 8. Example: size 150 gives 51.8, so the result there is
        /// 51.8 times the per-metre loss times 1000.
        /// </summary>
        private double Sv(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 3.5;
            pipe_size[2] = 8;
            pipe_L[2] = 4.2;
            pipe_size[3] = 10;
            pipe_L[3] = 5.2;
            pipe_size[4] = 15;
            pipe_L[4] = 5.5;
            pipe_size[5] = 20;
            pipe_L[5] = 6.7;
            pipe_size[6] = 25;
            pipe_L[6] = 8.8;
            pipe_size[7] = 32;
            pipe_L[7] = 11.6;
            pipe_size[8] = 40;
            pipe_L[8] = 13.1;
            pipe_size[9] = 50;
            pipe_L[9] = 16.8;
            pipe_size[10] = 65;
            pipe_L[10] = 21.0;
            pipe_size[11] = 80;
            pipe_L[11] = 25.6;
            pipe_size[12] = 100;
            pipe_L[12] = 36.6;
            pipe_size[13] = 125;
            pipe_L[13] = 42.7;
            pipe_size[14] = 150;
            pipe_L[14] = 51.8;
            pipe_size[15] = 200;
            pipe_L[15] = 67.1;
            pipe_size[16] = 250;
            pipe_L[16] = 85.3;
            pipe_size[17] = 300;
            pipe_L[17] = 97.5;
            pipe_size[18] = 350;
            pipe_L[18] = 110;
            pipe_size[19] = 400;
            pipe_L[19] = 125;
            pipe_size[20] = 450;
            pipe_L[20] = 140;
            pipe_size[21] = 500;
            pipe_L[21] = 158;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 11 of Local_R. Example: size 80 gives 9.1.
        /// </summary>
        private double Cv(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 1.0;
            pipe_size[2] = 8;
            pipe_L[2] = 1.2;
            pipe_size[3] = 10;
            pipe_L[3] = 1.5;
            pipe_size[4] = 15;
            pipe_L[4] = 1.8;
            pipe_size[5] = 20;
            pipe_L[5] = 2.4;
            pipe_size[6] = 25;
            pipe_L[6] = 3.1;
            pipe_size[7] = 32;
            pipe_L[7] = 4.3;
            pipe_size[8] = 40;
            pipe_L[8] = 4.8;
            pipe_size[9] = 50;
            pipe_L[9] = 6.1;
            pipe_size[10] = 65;
            pipe_L[10] = 7.6;
            pipe_size[11] = 80;
            pipe_L[11] = 9.1;
            pipe_size[12] = 100;
            pipe_L[12] = 12.7;
            pipe_size[13] = 125;
            pipe_L[13] = 15.2;
            pipe_size[14] = 150;
            pipe_L[14] = 18.3;
            pipe_size[15] = 200;
            pipe_L[15] = 24.4;
            pipe_size[16] = 250;
            pipe_L[16] = 30.5;
            pipe_size[17] = 300;
            pipe_L[17] = 36.6;
            pipe_size[18] = 350;
            pipe_L[18] = 41.2;
            pipe_size[19] = 400;
            pipe_L[19] = 45.7;
            pipe_size[20] = 450;
            pipe_L[20] = 50.3;
            pipe_size[21] = 500;
            pipe_L[21] = 61.0;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 9 of Local_R. Example: size 125 gives 1.95.
        /// </summary>
        private double Btv(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 1.0;
            pipe_size[2] = 8;
            pipe_L[2] = 1.2;
            pipe_size[3] = 10;
            pipe_L[3] = 1.5;
            pipe_size[4] = 15;
            pipe_L[4] = 1.8;
            pipe_size[5] = 20;
            pipe_L[5] = 2.4;
            pipe_size[6] = 25;
            pipe_L[6] = 3.1;
            pipe_size[7] = 32;
            pipe_L[7] = 4.3;
            pipe_size[8] = 40;
            pipe_L[8] = 4.8;
            pipe_size[9] = 50;
            pipe_L[9] = 1.5;
            pipe_size[10] = 65;
            pipe_L[10] = 1.9;
            pipe_size[11] = 80;
            pipe_L[11] = 1.9;
            pipe_size[12] = 100;
            pipe_L[12] = 1.9;
            pipe_size[13] = 125;
            pipe_L[13] = 1.95;
            pipe_size[14] = 150;
            pipe_L[14] = 2.8;
            pipe_size[15] = 200;
            pipe_L[15] = 3.0;
            pipe_size[16] = 250;
            pipe_L[16] = 3.5;
            pipe_size[17] = 300;
            pipe_L[17] = 5.5;
            pipe_size[18] = 350;
            pipe_L[18] = 7.5;
            pipe_size[19] = 400;
            pipe_L[19] = 10.0;
            pipe_size[20] = 450;
            pipe_L[20] = 11.0;
            pipe_size[21] = 500;
            pipe_L[21] = 15.0;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 10 of Local_R. Example: size 20 gives 3.2.
        /// </summary>
        private double YSt(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 2.1;
            pipe_size[2] = 8;
            pipe_L[2] = 2.1;
            pipe_size[3] = 10;
            pipe_L[3] = 2.1;
            pipe_size[4] = 15;
            pipe_L[4] = 2.1;
            pipe_size[5] = 20;
            pipe_L[5] = 3.2;
            pipe_size[6] = 25;
            pipe_L[6] = 3.2;
            pipe_size[7] = 32;
            pipe_L[7] = 3.3;
            pipe_size[8] = 40;
            pipe_L[8] = 4.4;
            pipe_size[9] = 50;
            pipe_L[9] = 5.5;
            pipe_size[10] = 65;
            pipe_L[10] = 5.8;
            pipe_size[11] = 80;
            pipe_L[11] = 6.5;
            pipe_size[12] = 100;
            pipe_L[12] = 17.3;
            pipe_size[13] = 125;
            pipe_L[13] = 21.5;
            pipe_size[14] = 150;
            pipe_L[14] = 26.4;
            pipe_size[15] = 200;
            pipe_L[15] = 48.0;
            pipe_size[16] = 250;
            pipe_L[16] = 55.3;
            pipe_size[17] = 300;
            pipe_L[17] = 67.5;
            pipe_size[18] = 350;
            pipe_L[18] = 70;
            pipe_size[19] = 400;
            pipe_L[19] = 175;
            pipe_size[20] = 450;
            pipe_L[20] = 80;
            pipe_size[21] = 500;
            pipe_L[21] = 100;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by both codes 5 and 6 of Local_R. Example: size 40 gives 0.4.
        /// </summary>
        private double Reducer(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 0.1;
            pipe_size[2] = 8;
            pipe_L[2] = 0.1;
            pipe_size[3] = 10;
            pipe_L[3] = 0.1;
            pipe_size[4] = 15;
            pipe_L[4] = 0.1;
            pipe_size[5] = 20;
            pipe_L[5] = 0.2;
            pipe_size[6] = 25;
            pipe_L[6] = 0.2;
            pipe_size[7] = 32;
            pipe_L[7] = 0.3;
            pipe_size[8] = 40;
            pipe_L[8] = 0.4;
            pipe_size[9] = 50;
            pipe_L[9] = 0.5;
            pipe_size[10] = 65;
            pipe_L[10] = 0.6;
            pipe_size[11] = 80;
            pipe_L[11] = 0.8;
            pipe_size[12] = 100;
            pipe_L[12] = 1.2;
            pipe_size[13] = 125;
            pipe_L[13] = 1.5;
            pipe_size[14] = 150;
            pipe_L[14] = 1.8;
            pipe_size[15] = 200;
            pipe_L[15] = 2.6;
            pipe_size[16] = 250;
            pipe_L[16] = 3.4;
            pipe_size[17] = 300;
            pipe_L[17] = 4.0;
            pipe_size[18] = 350;
            pipe_L[18] = 4.9;
            pipe_size[19] = 400;
            pipe_L[19] = 5.5;
            pipe_size[20] = 450;
            pipe_L[20] = 6.1;
            pipe_size[21] = 500;
            pipe_L[21] = 7.0;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }

        /// <summary>
        /// Same lookup, reached by code 12 of Local_R. Example: size 65 gives 3.7.
        /// </summary>
        private double Tap(int size)
        {
            double L = 0;
            int[] pipe_size = new int[22];
            double[] pipe_L = new double[22];

            pipe_size[1] = 6;
            pipe_L[1] = 0.4;
            pipe_size[2] = 8;
            pipe_L[2] = 0.5;
            pipe_size[3] = 10;
            pipe_L[3] = 0.5;
            pipe_size[4] = 15;
            pipe_L[4] = 0.6;
            pipe_size[5] = 20;
            pipe_L[5] = 0.9;
            pipe_size[6] = 25;
            pipe_L[6] = 1.1;
            pipe_size[7] = 32;
            pipe_L[7] = 1.6;
            pipe_size[8] = 40;
            pipe_L[8] = 2.0;
            pipe_size[9] = 50;
            pipe_L[9] = 2.7;
            pipe_size[10] = 65;
            pipe_L[10] = 3.7;
            pipe_size[11] = 80;
            pipe_L[11] = 4.3;
            pipe_size[12] = 100;
            pipe_L[12] = 6.1;
            pipe_size[13] = 125;
            pipe_L[13] = 8.2;
            pipe_size[14] = 150;
            pipe_L[14] = 10.1;
            pipe_size[15] = 200;
            pipe_L[15] = 14.3;
            pipe_size[16] = 250;
            pipe_L[16] = 18.3;
            pipe_size[17] = 300;
            pipe_L[17] = 22.3;
            pipe_size[18] = 350;
            pipe_L[18] = 26.2;
            pipe_size[19] = 400;
            pipe_L[19] = 29.3;
            pipe_size[20] = 450;
            pipe_L[20] = 35.1;
            pipe_size[21] = 500;
            pipe_L[21] = 43.3;

            for (int i = 1; i <= 21; i++)
            {
                if (pipe_size[i] == size)
                {
                    L = pipe_L[i];
                }
            }

            return L;
        }
    }
}

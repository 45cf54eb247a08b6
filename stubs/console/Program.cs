// Stand-in for the calculator console.exe that Form1.btn_go_Click starts. It reads the ESRI ASCII
// grids named in the list file and writes the checked statistics, the delta and the values under
// the points of a shapefile, after the numbered operations, into the output folder.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace prism_stats.console
{
    class Grid
    {
        public List<string> Header = new List<string>();
        public int Cols, Rows;
        public double Xll, Yll, CellSize, NoData = -9999;
        public double[] Cells;

        public static Grid Read(string path)
        {
            Grid g = new Grid();
            bool xCenter = false, yCenter = false;
            List<double> values = new List<double>();
            foreach (string line in File.ReadLines(path))
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                if (!char.IsLetter(parts[0][0]))
                {
                    values.AddRange(parts.Select(Program.Parse));
                    continue;
                }
                g.Header.Add(line);
                double v = Program.Parse(parts[1]);
                switch (parts[0].ToLowerInvariant())
                {
                    case "ncols": g.Cols = (int)v; break;
                    case "nrows": g.Rows = (int)v; break;
                    case "xllcenter": xCenter = true; g.Xll = v; break;
                    case "xllcorner": g.Xll = v; break;
                    case "yllcenter": yCenter = true; g.Yll = v; break;
                    case "yllcorner": g.Yll = v; break;
                    case "cellsize": g.CellSize = v; break;
                    case "nodata_value": g.NoData = v; break;
                }
            }
            if (values.Count != g.Cols * g.Rows)
                throw new InvalidDataException(path + ": " + values.Count + " values for "
                    + g.Cols + " columns and " + g.Rows + " rows");
            if (xCenter)
                g.Xll -= g.CellSize / 2;
            if (yCenter)
                g.Yll -= g.CellSize / 2;
            g.Cells = values.ToArray();
            return g;
        }

        // A grid with this one's header, each cell f of the cells of all grids there, or NODATA
        // where any of them is NODATA.
        public static Grid Combine(List<Grid> grids, Func<double[], double> f)
        {
            Grid first = grids[0];
            Grid g = (Grid)first.MemberwiseClone();
            g.Cells = new double[first.Cells.Length];
            for (int i = 0; i < g.Cells.Length; i++)
            {
                double[] v = grids.Select(x => x.Cells[i]).ToArray();
                g.Cells[i] = grids.Any(x => x.Cells[i] == x.NoData) ? first.NoData : f(v);
            }
            return g;
        }

        public double At(double x, double y)
        {
            int col = (int)Math.Floor((x - Xll) / CellSize);
            int row = Rows - 1 - (int)Math.Floor((y - Yll) / CellSize);
            if (col < 0 || col >= Cols || row < 0 || row >= Rows)
                return NoData;
            return Cells[row * Cols + col];
        }

        public void Write(string path, string fp)
        {
            List<string> lines = new List<string>(Header);
            for (int r = 0; r < Rows; r++)
                lines.Add(string.Join(" ", Cells.Skip(r * Cols).Take(Cols).Select(v => Program.Format(v, fp))));
            File.WriteAllLines(path, lines);
        }
    }

    static class Program
    {
        public static double Parse(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        // f_p is the number of decimals; "*" writes the value unrounded.
        public static string Format(double v, string fp)
        {
            int decimals;
            if (int.TryParse(fp, out decimals))
                return v.ToString("F" + decimals, CultureInfo.InvariantCulture);
            return v.ToString(CultureInfo.InvariantCulture);
        }

        // An existing output file is overwritten when app is "*" or empty; otherwise app is
        // added to the new file's name after a dot.
        static string OutputPath(string folder, string name, string app)
        {
            string path = Path.Combine(folder, name);
            if (File.Exists(path) && app.Length > 0 && app != "*")
                path += "." + app;
            return path;
        }

        // order is the operation's place in the order of application, empty when unchecked.
        static void AddOperation(List<KeyValuePair<int, Func<double, double>>> ops, string order,
            Func<double, double> f)
        {
            if (order.Length > 0)
                ops.Add(new KeyValuePair<int, Func<double, double>>(int.Parse(order), f));
        }

        static int Main(string[] args)
        {
            try
            {
                Run(args);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        // args, as btn_go_Click builds them: list file, then out, min, max, avg, std, del, pts,
        // tsd, app, idx, f_p (each value glued to its tag), True_n or False_ for K to C and for
        // C to K, then add, sub, div and mul as tag, order, "_", operand; then shp and cnt.
        static void Run(string[] args)
        {
            string[] paths = File.ReadAllLines(args[0].Replace("*", " "))
                .Where(l => l.Trim().Length > 0).ToArray();
            string output = args[1].Substring(3).Replace("*", " ");
            string tsd = args[8].Substring(3), app = args[9].Substring(3);
            int index = int.Parse(args[10].Substring(3));
            string fp = args[11].Substring(3);

            List<KeyValuePair<int, Func<double, double>>> ops = new List<KeyValuePair<int, Func<double, double>>>();
            string[] ktoc = args[12].Split('_'), ctok = args[13].Split('_');
            if (ktoc[0] == "True")
                AddOperation(ops, ktoc[1], v => v - 273.15);
            if (ctok[0] == "True")
                AddOperation(ops, ctok[1], v => v + 273.15);
            Func<double, double, double>[] arithmetic = { (v, x) => v + x, (v, x) => v - x, (v, x) => v / x, (v, x) => v * x };
            for (int i = 0; i < 4; i++)
            {
                string[] op = args[14 + i].Substring(3).Split('_');
                Func<double, double, double> f = arithmetic[i];
                if (op[0].Length > 0)
                {
                    double operand = Parse(op[1]);
                    AddOperation(ops, op[0], v => f(v, operand));
                }
            }
            ops.Sort((a, b) => a.Key.CompareTo(b.Key));
            Func<Grid, Grid> apply = g => Grid.Combine(new List<Grid> { g },
                v => ops.Aggregate(v[0], (value, o) => o.Value(value)));

            List<Grid> grids = paths.Select(Grid.Read).ToList();
            if (tsd == "source" && ops.Count > 0)
            {
                for (int i = 0; i < grids.Count; i++)
                {
                    grids[i] = apply(grids[i]);
                    grids[i].Write(OutputPath(output, Path.GetFileName(paths[i]), app), fp);
                }
            }

            Func<double[], double>[] stats =
            {
                v => v.Min(),
                v => v.Max(),
                v => v.Average(),
                v => { double mean = v.Average(); return Math.Sqrt(v.Average(x => (x - mean) * (x - mean))); },
                v => v[1] - v[0],
            };
            for (int i = 0; i < stats.Length; i++)
            {
                string name = args[2 + i].Substring(3);
                if (name.Length == 0)
                    continue;
                // Delta is final minus initial, the first two grids of the list.
                Grid result = Grid.Combine(i == 4 ? grids.Take(2).ToList() : grids, stats[i]);
                if (tsd == "target")
                    result = apply(result);
                result.Write(OutputPath(output, name, app), fp);
            }

            string points = args[7].Substring(3);
            if (points.Length > 0)
                ExtractByPoints(args[18].Substring(3), index, paths, grids,
                    OutputPath(output, points, app), fp);
        }

        // Writes, for each point record (shape type 1) of the shapefile, or only the index-th
        // when index > 0, the record number, x, y and the cell under the point in each grid.
        static void ExtractByPoints(string shapefile, int index, string[] paths, List<Grid> grids,
            string path, string fp)
        {
            List<string> lines = new List<string>();
            lines.Add("record,x,y," + string.Join(",", paths.Select(Path.GetFileName)));
            byte[] shp = File.ReadAllBytes(shapefile);
            for (int at = 100; at + 8 <= shp.Length; )
            {
                int record = BinaryPrimitives.ReadInt32BigEndian(shp.AsSpan(at));
                int length = BinaryPrimitives.ReadInt32BigEndian(shp.AsSpan(at + 4)) * 2;
                int content = at + 8;
                at = content + length;
                if (BitConverter.ToInt32(shp, content) != 1 || (index > 0 && record != index))
                    continue;
                double x = BitConverter.ToDouble(shp, content + 4);
                double y = BitConverter.ToDouble(shp, content + 12);
                lines.Add(record + "," + Format(x, "*") + "," + Format(y, "*") + ","
                    + string.Join(",", grids.Select(g => Format(g.At(x, y), fp))));
            }
            File.WriteAllLines(path, lines);
        }
    }
}

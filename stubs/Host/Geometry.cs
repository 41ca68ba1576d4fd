// Stand-ins for the geometry that callers hand to an element: an envelope that does the arithmetic of
// ITransform2D on its corners, a polygon of points, a point, a line, a transformation that scales and
// shifts, and a spatial reference.
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geometry;

namespace Host {
    public class Envelope : IGeometry, IEnvelope, ITransform2D {
        public Envelope() { }
        public Envelope(double xMin, double yMin, double xMax, double yMax) => PutCoords(xMin, yMin, xMax, yMax);

        public double XMin { get; private set; }
        public double YMin { get; private set; }
        public double XMax { get; private set; }
        public double YMax { get; private set; }

        public void PutCoords(double XMin, double YMin, double XMax, double YMax) {
            this.XMin = XMin;
            this.YMin = YMin;
            this.XMax = XMax;
            this.YMax = YMax;
        }

        public void QueryEnvelope(IEnvelope outEnvelope) => outEnvelope.PutCoords(XMin, YMin, XMax, YMax);

        void MapCorners(Func<double, double, (double x, double y)> map) {
            var corners = new[] { map(XMin, YMin), map(XMin, YMax), map(XMax, YMin), map(XMax, YMax) };
            PutCoords(corners.Min(c => c.x), corners.Min(c => c.y), corners.Max(c => c.x), corners.Max(c => c.y));
        }

        public void Move(double dx, double dy) => MapCorners((x, y) => (x + dx, y + dy));
        public void MoveVector(ILine v) => Move(v.ToPoint.X - v.FromPoint.X, v.ToPoint.Y - v.FromPoint.Y);
        public void Scale(IPoint Origin, double sx, double sy) =>
            MapCorners((x, y) => (Origin.X + (x - Origin.X) * sx, Origin.Y + (y - Origin.Y) * sy));

        public void Rotate(IPoint Origin, double rotationAngle) {
            double cos = Math.Cos(rotationAngle), sin = Math.Sin(rotationAngle);
            MapCorners((x, y) => (Origin.X + (x - Origin.X) * cos - (y - Origin.Y) * sin, Origin.Y + (x - Origin.X) * sin + (y - Origin.Y) * cos));
        }

        public void Transform(esriTransformDirection direction, ITransformation transformation) => MapCorners((x, y) => {
            transformation.TransformCoords(direction, ref x, ref y);
            return (x, y);
        });
    }

    public class Polygon : IPolygon {
        readonly List<IPoint> points = new List<IPoint>();

        public int PointCount => points.Count;
        public void SetEmpty() => points.Clear();
        public void AddPoint(IPoint inPoint) => points.Add(inPoint);
        public IPoint get_Point(int Index) => points[Index];
    }

    public class Point : IPoint {
        public Point(double x, double y) {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public class Line : ILine {
        public Line(IPoint from, IPoint to) {
            FromPoint = from;
            ToPoint = to;
        }

        public IPoint FromPoint { get; }
        public IPoint ToPoint { get; }
    }

    /// <summary>Forward: scale about the origin, then shift; reverse undoes it.</summary>
    public class Transformation : ITransformation {
        readonly double scale, dx, dy;

        public Transformation(double scale, double dx, double dy) {
            this.scale = scale;
            this.dx = dx;
            this.dy = dy;
        }

        public void TransformCoords(esriTransformDirection direction, ref double x, ref double y) {
            if (direction == esriTransformDirection.esriTransformForward) {
                x = x * scale + dx;
                y = y * scale + dy;
            } else {
                x = (x - dx) / scale;
                y = (y - dy) / scale;
            }
        }
    }

    public class SpatialReference : ISpatialReference { }
}

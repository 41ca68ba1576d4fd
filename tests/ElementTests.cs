/*
 * Tests DataGraphElementClass as a chart placed on a page: bounds, outline and properties, hit
 * testing, taking settings from a DataGraphClass, moves and transforms traced through the bounds,
 * logged view events, persistence and cloning. SalesElement places each chart at (10,10)-(110,60),
 * 100 wide and 50 high.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using Xunit;

public class ElementTests {
    public ElementTests() => HostLog.Take();

    static DataGraphElementClass SalesElement() {
        var element = new DataGraphElementClass();
        element.set_Name("Sales");
        element.set_Geometry(new Host.Envelope(10, 10, 110, 60));
        return element;
    }

    static double[] Bounds(IElement element) {
        var bounds = new Host.Envelope();
        element.QueryBounds(new Host.Display(), bounds);
        // Rounding to six places lets bounds after a rotation by π, where sine and cosine are off
        // by about 1e-16, still equal whole numbers.
        return new[] { bounds.XMin, bounds.YMin, bounds.XMax, bounds.YMax }.Select(n => Math.Round(n, 6)).ToArray();
    }

    [Fact]
    public void PlacesAChartOnAPage() {
        var element = SalesElement();
        var outline = new Host.Polygon();
        var container = new Host.GraphicsContainer();
        element.QueryOutline(new Host.Display(), outline);
        element.set_Locked(true);
        ((IElementProperties3)element).Type = "graph";
        element.set_FixedAspectRatio(true);
        element.set_GraphicsContainer(container);
        element.set_UseSelectedSet(true);
        element.Activate(new Host.Display());
        Assert.Equal(new double[] { 10, 10, 110, 60 }, Bounds(element));
        Assert.Equal(4, outline.PointCount);
        Assert.Equal(110, outline.get_Point(2).X);
        Assert.True(element.get_Locked());
        Assert.Equal("graph", element.get_Type());
        Assert.Equal("Sales", ((IElementProperties2)element).Name);
        Assert.True(element.get_FixedAspectRatio());
        Assert.False(element.get_FixedSize());
        Assert.Same(container, element.get_GraphicsContainer());
        Assert.NotNull(element.get_SelectionTracker());
        Assert.True(((IDataGraphBase)element).get_UseSelectedSet());
        // Of the calls above, only Activate writes to the log, and the display appears in it as
        // Display.
        Assert.Equal("Activate 'Sales' Display" + Environment.NewLine, HostLog.Take());
    }

    [Fact]
    public void HitTestWidensTheExtentByTheTolerance() {
        var element = SalesElement();
        // Tolerance 2 widens the extent to x 8..112 and y 8..62: x 112 lies on the edge and hits,
        // 112.5 is past it, and y 7 is below 8.
        Assert.True(element.HitTest(112, 30, 2));
        Assert.False(element.HitTest(112.5, 30, 2));
        Assert.False(element.HitTest(50, 7, 2));
    }

    [Fact]
    public void GivesAndTakesChartSettingsButKeepsItsOwn() {
        var element = SalesElement();
        element.set_Locked(true);
        var chart = new DataGraphClass();
        chart.set_Name("Costs");
        chart.set_FieldSet1("COST");
        Assert.True(element.Applies(chart));
        Assert.False(element.Applies(new Host.Display()));
        // Apply returns the element's earlier settings as a chart, here still named Sales; the
        // element takes the new name and fields, while its lock and bounds stay.
        var previous = (IDataGraph)element.Apply(chart);
        Assert.Equal("Sales", previous.Name);
        Assert.Equal("Costs", element.get_Name());
        Assert.Equal("COST", ((IDataGraph)element.get_Current(null)).get_FieldSet1());
        Assert.True(element.get_Locked());
        Assert.Equal(new double[] { 10, 10, 110, 60 }, Bounds(element));
    }

    [Fact]
    public void MovesScalesRotatesAndTransforms() {
        var element = SalesElement();
        var shift = new Host.Transformation(2, 1, 1);
        element.MoveVector(new Host.Line(new Host.Point(0, 0), new Host.Point(5, -5)));
        // The vector (0,0) to (5,-5) shifts every edge by +5 in x and -5 in y.
        Assert.Equal(new double[] { 15, 5, 115, 55 }, Bounds(element));
        element.Scale(new Host.Point(15, 5), 2, 2);
        // Scaling by 2 about (15,5) keeps that corner in place: xmax is 15+2·(115-15)=215 and ymax
        // is 5+2·(55-5)=105.
        Assert.Equal(new double[] { 15, 5, 215, 105 }, Bounds(element));
        element.Rotate(new Host.Point(15, 5), Math.PI);
        // A half turn about (15,5) sends (215,105) to (15-200, 5-100) = (-185,-95) and keeps
        // (15,5), so the two corners swap roles.
        Assert.Equal(new double[] { -185, -95, 15, 5 }, Bounds(element));
        element.Transform(esriTransformDirection.esriTransformForward, shift);
        // Each expected bound is 2v+1 of the one before, for example -185 becomes -369 and 15
        // becomes 31; the reverse step must give the previous bounds back exactly.
        Assert.Equal(new double[] { -369, -189, 31, 11 }, Bounds(element));
        element.Transform(esriTransformDirection.esriTransformReverse, shift);
        Assert.Equal(new double[] { -185, -95, 15, 5 }, Bounds(element));
    }

    [Fact]
    public void HearsTheViewsEvents() {
        IActiveViewEvents events = SalesElement();
        events.ViewRefreshed(new Host.ActiveView(), esriViewDrawPhase.esriViewGeography, null, null);
        events.AfterItemDraw(3, new Host.Display(), esriDrawPhase.esriDPGeography);
        events.ItemAdded("roads");
        // Null arguments are logged as the word null.
        Assert.Equal(string.Join(Environment.NewLine, "ViewRefreshed 'Sales' ActiveView esriViewGeography null null",
            "AfterItemDraw 'Sales' 3 Display esriDPGeography", "ItemAdded 'Sales' roads", ""), HostLog.Take());
    }

    [Fact]
    public void PersistsAndClonesWithItsGeometry() {
        var element = SalesElement();
        element.set_Locked(true);
        var stream = new Host.ByteStream();
        element.Save(stream, 1);
        var copy = new DataGraphElementClass();
        copy.Load(stream);
        copy.GetClassID(out var classId);
        Assert.Equal(typeof(DataGraphElementClass).GUID, classId);
        Assert.Equal(new double[] { 10, 10, 110, 60 }, Bounds(copy));
        Assert.True(copy.get_Locked());
        var clone = element.Clone();
        Assert.True(element.IsEqual(clone));
        element.Move(1, 0);
        // Moving the element after cloning breaks equality, so the clone keeps its own geometry
        // rather than sharing it.
        Assert.False(element.IsEqual(clone));
        Assert.Equal("Sales", ((IElementProperties)clone).get_Name());
    }
}

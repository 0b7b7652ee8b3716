/*
 * Tests the drawing model and the tools that edit it. A Document's item list keeps its newest
 * object at index 0, paints it over older ones and offers selection helpers. The Area subclass
 * feeds synthetic mouse events to whichever tool is active, always as press, one or more moves,
 * then release, with coordinates in screen pixels. The last test walks the control tree of a
 * DocumentSpace to check the order of its tool box.
 */
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Controls;
using MapDraw.Core;
using MapDraw.Objects;
using MapDraw.Tools;
using Xunit;

namespace MapDraw.Tests
{
    public class GraphicsListTests
    {
        /// <summary>
        /// Builds a 40 x 40 rectangle with FillColorTransparent at 255 and its label hidden, so
        /// that pixel samples read the fill colour alone.
        /// </summary>
        private static DrawRectangle Filled(int x, int y, Color fill)
        {
            DrawRectangle r = new DrawRectangle(x, y, 40, 40);
            r.FillColor = fill;
            r.FillColorTransparent = 255;
            r.LabelVisible = false;
            return r;
        }

        [Fact]
        public void The_newest_object_is_first_drawn_on_top_and_hit_first()
        {
            Document doc = new Document();
            DrawRectangle older = Filled(0, 0, Color.Red);
            DrawRectangle newer = Filled(20, 20, Color.Blue);
            doc.Items.Add(older);
            doc.Items.Add(newer);

            // Add puts the latest object at index 0, ahead of the earlier one.
            Assert.Same(newer, doc.Items[0]);
            using (Bitmap bmp = new Bitmap(80, 80))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    doc.Items.Draw(g);
                // The older square covers 0..40 and the newer one 20..60, so (30, 30) lies in both
                // and comes out blue only if the newer one is painted last; (10, 10) lies in the
                // older square alone.
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(30, 30).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
            }

            // Bringing the older one to the front puts it first and over the newer one.
            older.SetSelectedState(true);
            // Acts on the selected objects only, so the older square moves to index 0.
            doc.MoveSelectionToFront();
            Assert.Same(older, doc.Items[0]);
        }

        [Fact]
        public void Selection_rules_the_tools_rely_on()
        {
            Document doc = new Document();
            DrawRectangle a = Filled(0, 0, Color.Red);
            DrawRectangle b = Filled(100, 0, Color.Red);
            DrawRectangle c = Filled(200, 0, Color.Red);
            doc.Items.Add(a);
            doc.Items.Add(b);
            doc.Items.Add(c);

            // With nothing selected, index 0 of the selection gives null rather than throwing.
            Assert.Null(doc.Items.GetSelectedObject(0));
            a.SetSelectedState(true);
            // A net selection adds to what is selected; it does not clear it.
            doc.Items.SelectInRectangle(new Rectangle(190, 10, 20, 20));
            Assert.Equal(2, doc.Items.SelectionCount);
            // Selected objects are indexed in list order, newest first: c was added last, so it
            // comes before a.
            Assert.Same(c, doc.Items.GetSelectedObject(0));
            Assert.Same(a, doc.Items.GetSelectedObject(1));
            // An index past the selection count gives null.
            Assert.Null(doc.Items.GetSelectedObject(2));

            a.SetSelectedTargetState(true);
            // The assertion below shows that UnselectAll also clears the target flag set just
            // before.
            doc.Items.UnselectAll();
            Assert.Equal(0, doc.Items.SelectionCount);
            Assert.False(a.SelectedTarget);

            doc.Items.SelectAll();
            // With every item selected, deleting the selection leaves the list empty.
            doc.DeleteSelection();
            Assert.Equal(0, doc.Items.Count);
        }

        /// <summary>
        /// Subclasses DrawArea to reach its protected mouse handlers.
        /// </summary>
        private class Area : DrawArea
        {
            public void Mouse(string what, int x, int y)
            {
                // "move-none" sends a move with no button held; every other event uses the left
                // button, one click and no wheel delta.
                MouseEventArgs e = new MouseEventArgs(what == "move-none" ? MouseButtons.None : MouseButtons.Left, 1, x, y, 0);
                if (what == "down") OnMouseDown(e);
                else if (what == "up") OnMouseUp(e);
                else OnMouseMove(e);
            }
        }

        [Fact]
        public void A_text_box_is_drawn_by_dragging_then_moved_with_the_pointer()
        {
            Area area = new Area();
            area.ActiveTool = new ToolRectangleText();

            // The drag runs from (10, 10) to (110, 110), which gives a 100 x 100 box; the
            // intermediate move is a step in the middle of the drag.
            area.Mouse("down", 10, 10);
            area.Mouse("move", 60, 60);
            area.Mouse("move", 110, 110);
            area.Mouse("up", 110, 110);

            Assert.Equal(1, area.Document.Items.Count);
            DrawObject box = area.Document.Items[0];
            Assert.IsType<DrawRectangleText>(box);
            Assert.Equal(new Rectangle(10, 10, 100, 100), box.Rectangle);
            // Once the box is drawn, the area has switched back to the plain pointer tool.
            Assert.IsType<ToolPointer>(area.ActiveTool);
            Assert.True(area.Document.IsDirty);

            // With the pointer: press inside the box, drag by (5, 7), release.
            area.Mouse("down", 50, 30);
            area.Mouse("move", 55, 37);
            area.Mouse("up", 55, 37);
            Assert.Equal(new Rectangle(15, 17, 100, 100), box.Rectangle);

            // Dragging the bottom-right handle of the selected box resizes it.
            area.Mouse("down", 115, 117);
            area.Mouse("move", 135, 137);
            area.Mouse("up", 135, 137);
            Assert.Equal(new Rectangle(15, 17, 120, 120), box.Rectangle);
        }

        [Fact]
        public void The_selected_pointer_band_selects_and_a_handle_drag_resizes()
        {
            Area area = new Area();
            area.ActiveTool = new ToolSelectedPointer();
            DrawRectangleText box = new DrawRectangleText(100, 100, 40, 40);
            area.Document.Items.Add(box);

            // The band from (10, 10) to (110, 110) overlaps the box at 100..140, so the box
            // becomes selected, and the net is no longer drawn once the mouse is released.
            area.Mouse("down", 10, 10);
            area.Mouse("move", 110, 110);
            area.Mouse("up", 110, 110);
            Assert.True(box.Selected);
            Assert.False(area.DrawNetRectangle);

            // (140, 140) is the box's bottom-right corner, so a 20-pixel drag grows it from 40 to
            // 60.
            area.Mouse("down", 140, 140);
            area.Mouse("move", 160, 160);
            area.Mouse("up", 160, 160);
            Assert.Equal(new Rectangle(100, 100, 60, 60), box.Rectangle);
        }

        [Fact]
        public void A_zoomed_area_hands_the_tools_document_coordinates()
        {
            Area area = new Area();
            // At zoom 2, screen points are halved before they reach the tool: (20, 20) to (220,
            // 220) becomes (10, 10) to (110, 110).
            area.Zoom = 2f;
            area.ActiveTool = new ToolQRCode();

            area.Mouse("down", 20, 20);
            area.Mouse("move", 220, 220);
            area.Mouse("up", 220, 220);

            Assert.IsType<DrawQRCode>(area.Document.Items[0]);
            Assert.Equal(new Rectangle(10, 10, 100, 100), area.Document.Items[0].Rectangle);
        }

        [Fact]
        public void The_designer_control_builds_its_tool_box_in_order()
        {
            // The control is disposed at the end; its ToolBox may be nested at any depth, so every
            // descendant is searched, and the last match found is kept.
            using (DocumentSpace space = new DocumentSpace())
            {
                ToolBox box = null;
                foreach (Control c in AllControls(space))
                    if (c is ToolBox) box = (ToolBox)c;
                Assert.NotNull(box);
                string[] names = new string[box.Items.Count];
                for (int i = 0; i < names.Length; i++) names[i] = box.Items[i].Name;
                // The tool box must list its items in exactly this order.
                Assert.Equal(new[] { "ToolPointer", "ToolSelectedPointer", "ToolBarCode", "ToolQRCode", "ToolRectangleText" }, names);
            }
        }

        /// <summary>
        /// Yields each control before its own children, depth first, by recursing into each child's
        /// Controls.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }
    }
}

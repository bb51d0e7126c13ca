using System.Drawing;
using System.Windows.Forms;
using CustomSymbols;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;
using Xunit;

namespace JIGSAW.Tests
{
    public class CustomSymbolsTests
    {
        /// <summary>
        /// The testing view frames the current screen: a red frame 10% wider and 20% higher,
        /// centred on the symbol and just below it, while the symbol itself stays where it is.
        /// </summary>
        [Fact]
        public void CurrentScreenIsFramedWithoutMovingIt()
        {
            using (Form form = new Form { Size = new Size(800, 600) })
            {
                DiagramCanvas canvas = new DiagramCanvas { Dock = DockStyle.Fill };
                form.Controls.Add(canvas);
                form.Show();
                canvas.ShowAll();
                Diagram1 diagram = canvas.JIGSAWDiagram;
                UserSymbol service = null;
                foreach (GraphicObject go in diagram.Objects)
                    if (go.Name == "Service1") service = (UserSymbol)go;
                Rectangle2D before = service.Rectangle;

                diagram.AddSelection(service);

                Rect frame = Assert.IsType<Rect>(diagram.Objects[diagram.GetChildZOrder(service) - 1]);
                Assert.Equal(before, service.Rectangle);
                Assert.Equal(before.X - before.Width * 0.05f, frame.Rectangle.X, 3);
                Assert.Equal(before.Y - before.Height * 0.1f, frame.Rectangle.Y, 3);
                Assert.Equal(before.Width * 1.1f, frame.Rectangle.Width, 3);
                Assert.Equal(before.Height * 1.2f, frame.Rectangle.Height, 3);
            }
        }
    }
}

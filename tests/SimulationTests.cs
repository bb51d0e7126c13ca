/*
 * Checks the shared SimulationDefinition.Instance: which screen the flow starts on, how an
 * action's NextScreenId resolves to a screen, and that unknown names give null.
 */
using SimulationEngine;
using Xunit;

namespace JIGSAW.Tests
{
    public class SimulationTests
    {
        [Fact]
        public void FlowStartsAtScreen1()
        {
            Assert.Equal("screen1", SimulationDefinition.Instance.StartScreen.ScreenId);
        }

        [Fact]
        public void ActionLeadsToItsNextScreen()
        {
            // The action is found by name, then its NextScreenId is resolved as a screen name,
            // which ties the two lookups together.
            ActionDef action = SimulationDefinition.Instance.GetActionDefByName("btAskScreen3");
            ScreenDef next = SimulationDefinition.Instance.GetScreenDefByName(action.NextScreenId);
            Assert.Equal("screen4", next.ScreenId);
        }

        [Fact]
        public void UnknownNameGivesNull()
        {
            Assert.Null(SimulationDefinition.Instance.GetScreenDefByName("screen7"));
            Assert.Null(SimulationDefinition.Instance.GetActionDefByName("btOKScreen7"));
        }
    }
}

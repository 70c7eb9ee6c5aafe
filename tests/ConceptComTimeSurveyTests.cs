namespace InteropTests
{
    using System;
    using ConceptComTimeSurvey;
    using Stubs;
    using Xunit;

    public class ConceptComTimeSurveyTests
    {
        [Fact]
        public void QuantityEventReachesItsHandler()
        {
            var source = new ComEventSource(typeof(__cptTimeSurveyQty));
            var events = Providers.Connect<__cptTimeSurveyQty_Event>(source);
            int changes = 0;
            __cptTimeSurveyQty_ChangeRilRightEventHandler handler = () => changes++;
            events.ChangeRilRight += handler;

            Providers.Raise<__cptTimeSurveyQty>(source, sink => sink.ChangeRilRight());
            events.ChangeRilRight -= handler;
            Providers.Raise<__cptTimeSurveyQty>(source, sink => sink.ChangeRilRight());

            Assert.Equal(1, changes);
            Assert.Empty(source.Sinks);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndALaterAddConnectsAfresh()
        {
            var source = new ComEventSource(typeof(__cptTimeSurveyQty));
            var events = Providers.Connect<__cptTimeSurveyQty_Event>(source);
            int changes = 0;
            events.ChangeRilRight += () => changes++;
            events.ChangeRilRight += () => changes++;

            ((IDisposable)events).Dispose();
            Assert.Empty(source.Sinks);

            events.ChangeRilRight += () => changes++;
            Providers.Raise<__cptTimeSurveyQty>(source, sink => sink.ChangeRilRight());
            Assert.Equal(1, changes);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The windows of the programs share one message queue under Mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Controls
    {
        /// <summary>Every control inside the given one, at any depth.</summary>
        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T match)
                    yield return match;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }
    }
}

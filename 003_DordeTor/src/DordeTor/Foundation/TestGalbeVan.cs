/*
 * Test entry point: the constructor hands the given IClientResponseIO to Native.InitTestInterop,
 * and WindowsTestRouter reads the router from Native.TestInterop on each access.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation
{
    public class TestGalbeVan {
        public WindowsTestRouter WindowsTestRouter { get { return Native.TestInterop.WindowsTestRouter; } }

        public TestGalbeVan(IClientResponseIO clientResponseIO) {
            Native.InitTestInterop(clientResponseIO);
        }
    }
}

/*
 * Declares an Update method whose body is empty, so calling it does nothing.
 */
using CydaRo.Utils;
using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService
{
    static class FirstRunHandle
    {
        public static void Update()
        {
        }
    }
}

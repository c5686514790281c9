/*
 * Holds one shared Declaration in a static field; Clear replaces it.
 */
namespace DeclarationChecker
{
    public class DataCollector
    {
        static public Declaration Collector = new Declaration();

        public static void Clear()
        {
            Collector = new Declaration();
        }
    }
}

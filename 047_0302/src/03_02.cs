/*
 * Builds two Car objects and runs each, printing Run's message twice.
 */
namespace _03_02
{
    class Class_03_02
    {
        public static void Main(string[] args)
        {
            Car chuanqi = new Car();
            Car putao = new Car();
            chuanqi.Run();
            putao.Run();
        }
    }
}

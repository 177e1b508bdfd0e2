/*
 * Drops Garbage objects and forces collections so their finalizer may print each name, except g1,
 * whose finalization is suppressed.
 */
using System;

namespace _08_13 {
    public class Garbage {
        public string Name;

        ~Garbage() {
            Console.WriteLine("调用了 {0} 的完成器", Name);
        }
    }

    public class Class_08_13 {
        public static void Main() {
            Garbage g = new Garbage();
            g.Name = "g";
            g = null;
            // Collect does not wait for finalizers to finish, so the message can appear later.
            GC.Collect();
            Garbage g1 = new Garbage();
            g1.Name = "g1";
            // This takes g1 off finalization, so collecting it prints nothing.
            GC.SuppressFinalize(g1);
            g1 = null;
            GC.Collect();
            Garbage g2 = new Garbage();
            g2.Name = "g2";
        }
    }
} // namespace _08_13

using System;
namespace Console { static class Program { static void Main() { } } }

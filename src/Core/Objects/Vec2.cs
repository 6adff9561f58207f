/*
 * A value-type grid coordinate with field-by-field equality, a matching hash and component-wise
 * addition.
 */
using System;

namespace Core.Objects
{
    // 格子坐标（X 列，Y 行），按值比较
    public struct Vec2 : IEquatable<Vec2>
    {
        public int X;
        public int Y;

        public Vec2(int x, int y)
        {
            X = x;
            Y = y;
        }

        public bool Equals(Vec2 other)
        {
            return X == other.X && Y == other.Y;
        }

        public override bool Equals(object obj)
        {
            // Returns false for null and for any boxed value that is not a Vec2.
            return obj is Vec2 && Equals((Vec2)obj);
        }

        public override int GetHashCode()
        {
            // Multiplication binds before XOR: for (2,3), 2*397 = 794 and 794 ^ 3 = 793. Equal
            // coordinates always give equal hashes, as Dictionary keys require.
            return X * 397 ^ Y;
        }

        public static Vec2 operator +(Vec2 a, Vec2 b)
        {
            return new Vec2(a.X + b.X, a.Y + b.Y);
        }

        public static bool operator ==(Vec2 a, Vec2 b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Vec2 a, Vec2 b)
        {
            return !a.Equals(b);
        }

        public override string ToString()
        {
            return string.Format("({0},{1})", X, Y);
        }
    }
}

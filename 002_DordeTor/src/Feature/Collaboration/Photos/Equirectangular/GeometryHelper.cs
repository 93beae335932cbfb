using System;
using System.Windows;
using System.Windows.Media.Media3D;

namespace DordeTor.Feature.Collaboration.Photos.Equirectangular
{
    /// <summary>
    /// Helps generate geometric objects used for the pano viewer
    /// </summary>
    public static class GeometryHelper
    {
        /// <summary>
        /// Determine the (theoretical) intersection of two 2d lines
        /// </summary>
        /// <param name="point1">First point of the first line</param>
        /// <param name="point2">Second point of the first line</param>
        /// <param name="point3">First point of the second line</param>
        /// <param name="point4">Second point of the second line</param>
        /// <param name="linesIntersect">Whether the lines intersect</param>
        /// <param name="intersection">Point of intersection</param>
        public static void FindIntersection(Point point1, Point point2, Point point3, Point point4, out bool linesIntersect, out Point intersection)
        {
            double deltaX1 = point2.X - point1.X;
            double deltaY1 = point2.Y - point1.Y;
            double deltaX2 = point4.X - point3.X;
            double deltaY2 = point4.Y - point3.Y;

            // d is the 2D cross product of the two direction vectors; it is zero for parallel
            // lines.
            double d = deltaY1 * deltaX2 - deltaX1 * deltaY2;
            double u = ((point1.X - point3.X) * deltaY2 + (point3.Y - point1.Y) * deltaX2) / d;
            // Dividing by zero d gives infinity for parallel lines, but NaN when the lines are
            // also collinear, so collinear input reports an intersection at NaN.
            if (double.IsInfinity(u))
            {
                linesIntersect = false;
                intersection = new Point(double.NaN, double.NaN);
            }
            else
            {
                linesIntersect = true;
                // u runs along the first line: 0 gives point1 and 1 gives point2, and values
                // outside [0, 1] still count as intersecting.
                intersection = new Point(point1.X + deltaX1 * u, point1.Y + deltaY1 * u);
            }
        }

        /// <summary>
        /// Determine the 3D position of a point on the sphere with a specified
        /// radius. This is usually called with a radius parameter of 1 for 
        /// normalization.
        /// </summary>
        /// <param name="theta">Rotation along y-axis</param>
        /// <param name="phi">Vertical angle</param>
        /// <param name="radius">Sphere radius (distance from center)</param>
        public static Point3D GetPosition(double theta, double phi, double radius)
        {
            double x = radius * Math.Sin(theta) * Math.Sin(phi);
            double y = radius * Math.Cos(phi);
            double z = radius * Math.Cos(theta) * Math.Sin(phi);
            // y and z are swapped so that phi is measured from the Z axis: phi 0 gives (0, 0,
            // radius) and theta 0 with phi PI/2 gives (0, radius, 0).
            return new Point3D(x, z, y);
        }

        /// <summary>
        /// Determine the unit normal of the sphere at a point corresponding
        /// to a horizontal rotation 'theta' and vertical angle 'phi'.
        /// 
        /// theta should be in [0, 2*PI].
        /// phi should be in [0, PI].
        /// </summary>
        public static Vector3D GetNormal(double theta, double phi)
        {
            // These normals point outwards even though the triangles face inwards.
            return (Vector3D)GetPosition(theta, phi, 1);
        }

        /// <summary>
        /// Convert degrees to radians
        /// </summary>
        public static double Deg2Rad(double degrees)
        {
            return degrees / 180 * Math.PI;
        }

        /// <summary>
        /// Determine the mapping from 3D spherical coordinates to a 2D plane
        /// </summary>
        public static Point GetTextureCoordinate(double theta, double phi)
        {
            // Maps theta 0..2π to U 0..1 and phi 0..π to V 0..1; for example theta π and phi π/2
            // give (0.5, 0.5).
            return new Point(theta / (2 * Math.PI), phi / (Math.PI));
        }

        /// <summary>
        /// Create an inverted sphere mesh in which triangle faces point towards the center of the sphere.
        /// This is useful for pano, so that the outside color is displayed.
        /// </summary>
        public static MeshGeometry3D CreateSphereMesh(int tDiv, int pDiv, double radius)
        {
            double deltaTheta = Deg2Rad(360) / tDiv;
            double deltaPhi = Deg2Rad(180) / pDiv;

            MeshGeometry3D mesh = new MeshGeometry3D();
            // Each ring holds tDiv + 1 vertices, so the seam vertex at theta 2π is duplicated with
            // U = 1 and the texture does not wrap back to 0 across one quad.
            for (int iP = 0; iP <= pDiv; iP++)
            {
                double phi = iP * deltaPhi;
                for (int iT = 0; iT <= tDiv; iT++)
                {
                    double theta = iT * deltaTheta;
                    mesh.Positions.Add(GetPosition(theta, phi, radius));
                    mesh.Normals.Add(GetNormal(theta, phi));
                    mesh.TextureCoordinates.Add(GetTextureCoordinate(theta, phi));
                }
            }
            for (int iP = 0; iP < pDiv; iP++)
            {
                for (int iT = 0; iT < tDiv; iT++)
                {
                    int i0 = iT;
                    int i1 = iT + 1;
                    // r0 and r1 are the start indices of adjacent rings; with tDiv 4, ring 1
                    // starts at index 5.
                    int r0 = iP * (tDiv + 1);
                    int r1 = (iP + 1) * (tDiv + 1);
                    // The winding order of each quad makes both triangles face the centre, so the
                    // panorama is seen from inside.
                    mesh.TriangleIndices.Add(i0 + r0);
                    mesh.TriangleIndices.Add(i0 + r1);
                    mesh.TriangleIndices.Add(i1 + r0);
                    mesh.TriangleIndices.Add(i1 + r0);
                    mesh.TriangleIndices.Add(i0 + r1);
                    mesh.TriangleIndices.Add(i1 + r1);
                }
            }
            // A frozen mesh can no longer be changed and can be shared across threads.
            mesh.Freeze();
            return mesh;
        }
    }
}

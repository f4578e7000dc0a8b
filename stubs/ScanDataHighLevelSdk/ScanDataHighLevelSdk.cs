// Stand-in for the outside SDK ScanDataHighLevelSdk, which can't be had here. It holds only the
// members that MultiStationApp calls. The database file (.xcf) is plain XML here:
//   <Database>
//     <Station name="..." uniqueId="..." selected="true|false">
//       <Translation x="" y="" z=""/>  (metres, default 0)
//       <Rotation x="" y="" z=""/>     (radians, default 0)
//       <Scale x="" y="" z=""/>        (factors, default 1)
//     </Station>
//   </Database>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ScanDataHighLevelSdk
{
    public enum RcT
    {
        RC_OK,
        RC_ERROR_BAD_FILENAME,
        RC_ERROR_CANNOT_CONNECT_TO_DB,
        RC_ERROR_OUT_OF_RANGE
    }

    public enum UnitLinearT
    {
        UL_SDK_METER,
        UL_SDK_POINTS
    }

    public enum UnitAngleT
    {
        UA_SDK_RADIAN,
        UA_SDK_DEGREE
    }

    public enum HeXmlVersionT
    {
        HEXML_VERSION_50
    }

    public class ScanDataHighLevelSdkC
    {
        public const uint NO_STATION = uint.MaxValue;

        // typographic points (1/72 inch) per metre
        const double POINTS_PER_METER = 72.0 / 0.0254;

        class Station
        {
            public string Name;
            public string UniqueId;
            public bool Selected;
            // translation x, y, z; rotation x, y, z; scale x, y, z
            public double[] Trafo = new double[9];
        }

        List<Station> m_stations;
        UnitLinearT m_unitLinear = UnitLinearT.UL_SDK_METER;
        UnitAngleT m_unitAngle = UnitAngleT.UA_SDK_RADIAN;

        public RcT SetDatabase(string databaseFile)
        {
            m_stations = null;
            if (!databaseFile.EndsWith(".xcf", StringComparison.OrdinalIgnoreCase))
                return RcT.RC_ERROR_BAD_FILENAME;
            try
            {
                var stations = new List<Station>();
                XElement root = XDocument.Load(databaseFile).Root;
                if (root.Name != "Database")
                    return RcT.RC_ERROR_CANNOT_CONNECT_TO_DB;
                foreach (XElement element in root.Elements("Station"))
                {
                    var station = new Station
                    {
                        Name = (string)element.Attribute("name") ?? "",
                        UniqueId = (string)element.Attribute("uniqueId") ?? "",
                        Selected = (bool?)element.Attribute("selected") ?? false
                    };
                    ReadTriple(element.Element("Translation"), station.Trafo, 0, 0.0);
                    ReadTriple(element.Element("Rotation"), station.Trafo, 3, 0.0);
                    ReadTriple(element.Element("Scale"), station.Trafo, 6, 1.0);
                    stations.Add(station);
                }
                m_stations = stations;
                return RcT.RC_OK;
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is System.Xml.XmlException || e is FormatException || e is OverflowException)
            {
                return RcT.RC_ERROR_CANNOT_CONNECT_TO_DB;
            }
        }

        static void ReadTriple(XElement element, double[] values, int offset, double defaultValue)
        {
            string[] axes = { "x", "y", "z" };
            for (int i = 0; i < 3; ++i)
            {
                string text = (string)element?.Attribute(axes[i]);
                values[offset + i] = text == null ? defaultValue : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
        }

        public uint GetNumStations()
        {
            return m_stations == null ? 0 : (uint)m_stations.Count;
        }

        public string GetStationName(uint station)
        {
            return m_stations[(int)station].Name;
        }

        public bool IsStationSelected(uint station)
        {
            return m_stations[(int)station].Selected;
        }

        public void SelectStation(uint station, bool selected)
        {
            m_stations[(int)station].Selected = selected;
        }

        public string GetStationUniqueId(uint station)
        {
            return m_stations[(int)station].UniqueId;
        }

        public void GetScanTrafo(uint station, out double transX, out double transY, out double transZ, out double rotX, out double rotY, out double rotZ, out double scaleX, out double scaleY, out double scaleZ)
        {
            double[] t = m_stations[(int)station].Trafo;
            transX = t[0]; transY = t[1]; transZ = t[2];
            rotX = t[3]; rotY = t[4]; rotZ = t[5];
            scaleX = t[6]; scaleY = t[7]; scaleZ = t[8];
        }

        public RcT SetScanTrafo(uint station, double transX, double transY, double transZ, double rotX, double rotY, double rotZ, double scaleX, double scaleY, double scaleZ)
        {
            if (station >= GetNumStations() || !(scaleX > 0) || !(scaleY > 0) || !(scaleZ > 0))
                return RcT.RC_ERROR_OUT_OF_RANGE;
            m_stations[(int)station].Trafo = new[] { transX, transY, transZ, rotX, rotY, rotZ, scaleX, scaleY, scaleZ };
            return RcT.RC_OK;
        }

        public void SetOutputUnits(UnitLinearT unitLinear, UnitAngleT unitAngle)
        {
            m_unitLinear = unitLinear;
            m_unitAngle = unitAngle;
        }

        // HeXML 5.0 is the only version there is to choose.
        public void SetHeXMLVersion(HeXmlVersionT version)
        {
        }

        public RcT Generate(string outputFile)
        {
            if (m_stations == null)
                return RcT.RC_ERROR_CANNOT_CONNECT_TO_DB;
            double linear = m_unitLinear == UnitLinearT.UL_SDK_POINTS ? POINTS_PER_METER : 1.0;
            double angle = m_unitAngle == UnitAngleT.UA_SDK_DEGREE ? 180.0 / Math.PI : 1.0;
            var root = new XElement("HeXML",
                new XAttribute("version", "5.0"),
                new XAttribute("linearUnit", m_unitLinear == UnitLinearT.UL_SDK_POINTS ? "point" : "meter"),
                new XAttribute("angleUnit", m_unitAngle == UnitAngleT.UA_SDK_DEGREE ? "degree" : "radian"),
                m_stations.Where(s => s.Selected).Select(s => new XElement("Station",
                    new XAttribute("name", s.Name),
                    new XAttribute("uniqueId", s.UniqueId),
                    Triple("Translation", s.Trafo, 0, linear),
                    Triple("Rotation", s.Trafo, 3, angle),
                    Triple("Scale", s.Trafo, 6, 1.0))));
            try
            {
                new XDocument(root).Save(outputFile);
                return RcT.RC_OK;
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return RcT.RC_ERROR_BAD_FILENAME;
            }
        }

        static XElement Triple(string name, double[] values, int offset, double factor)
        {
            return new XElement(name,
                new XAttribute("x", (values[offset] * factor).ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("y", (values[offset + 1] * factor).ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("z", (values[offset + 2] * factor).ToString("R", CultureInfo.InvariantCulture)));
        }
    }
}

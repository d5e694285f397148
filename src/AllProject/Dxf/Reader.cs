/*
 * Parses a text DXF drawing into in-memory lists of entities and block definitions, reading it as
 * a stream of two-line group pairs: a numeric code line, then a data line. ReadFile walks the
 * pairs and hands each recognised section to a section reader. HEADER, CLASSES, TABLES and OBJECTS
 * are skipped up to ENDSEC; only BLOCKS and ENTITIES produce objects. Every reader shares one
 * cursor, the last pair read, and advances it through ReadNextGroupData. Entity readers stop when
 * a code 0 pair becomes current, which leaves the next entity's type pair in place for the
 * dispatcher in ReadDXFEntities. Block definitions reuse that dispatcher for their own entity
 * lists, and closed splines get their control points and knots rewritten after parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// Keeps the parsed result between calls: create an instance, call ReadFile, then read
    /// EntityList and BlockList. All private readers work through the same cursor fields, so each
    /// one's exit position is the next one's starting point.
    /// </summary>
    public class Reader : IDisposable
    {

        #region Constant
        /// <summary>
        /// Section and record names are compared with string.Equals against the data line. The
        /// match is exact and case-sensitive, and the data line is not trimmed, so surrounding
        /// spaces prevent a match.
        /// </summary>
        private const string stringHeaderSection = "HEADER";
        private const string stringClassesSection = "CLASSES";
        private const string stringTablesSection = "TABLES";
        private const string stringBlocksSection = "BLOCKS";
        private const string stringEntitiesSection = "ENTITIES";
        private const string stringObjectsSection = "OBJECTS";
        private const string stringEndSection = "ENDSEC";
        private const string stringEof = "EOF";
        /// <summary>
        /// BLOCK and ENDBLK bound a block definition, and SEQEND ends a POLYLINE's run of VERTEX
        /// records.
        /// </summary>
        private const string stringBlock = "BLOCK";
        private const string stringPoint = "POINT";
        private const string stringLine = "LINE";
        private const string stringArc = "ARC";
        private const string stringCircle = "CIRCLE";
        private const string stringPolyline = "POLYLINE";
        private const string stringVertex = "VERTEX";
        private const string stringSeqend = "SEQEND";
        private const string stringLwPolyline = "LWPOLYLINE";
        private const string stringSpline = "SPLINE";
        private const string stringEllipse = "ELLIPSE";
        private const string stringTrace = "TRACE";
        private const string stringSolid = "SOLID";
        private const string stringInsert = "INSERT";
        private const string stringEndBlk = "ENDBLK";

        /// <summary>
        /// A clamped knot vector must start with these values and end with these values before
        /// ConvertClosedSpline rewrites a closed spline. Both comparisons are exact.
        /// </summary>
        private static readonly double OpenUniformKnotVectorStartValue = 0;
        private static readonly double OpenUniformKnotVectorEndValue = 1;
        #endregion

        #region Field
        /// <summary>
        /// Code of the most recently read pair. Together with m_groupDataCurrent it forms the
        /// single cursor that every reader method reads and advances.
        /// </summary>
        private Int16 m_groupCodeCurrent;
        /// <summary>
        /// Data line of the current pair, kept exactly as read. It becomes null once the stream has
        /// no more lines.
        /// </summary>
        private string m_groupDataCurrent;
        /// <summary>
        /// Top-level entities from the ENTITIES section. The same instance is cleared and refilled
        /// by each ReadFile.
        /// </summary>
        private List<Entity> m_entityList;
        /// <summary>
        /// Block definitions in the order their BLOCK records appear, each carrying its own entity
        /// list.
        /// </summary>
        private List<Block> m_blockList;
        #endregion

        #region Property
        /// <summary>
        /// Returns the live list rather than a snapshot, so a reference taken before a later
        /// ReadFile sees its contents cleared and replaced. Assigning null makes the next ReadFile
        /// throw at Clear.
        /// </summary>
        public List<Entity> EntityList
        {
            get
            {
                return m_entityList;
            }
            set
            {
                m_entityList = value;
            }
        }

        /// <summary>
        /// Like EntityList, this hands out the list that ReadFile clears and ReadDXFBlock appends
        /// to. Whatever list is assigned here at read time receives the blocks.
        /// </summary>
        public List<Block> BlockList
        {
            get
            {
                return m_blockList;
            }
            set
            {
                m_blockList = value;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Starts with an empty cursor and empty lists. ReadFile resets the same state again, so
        /// one instance can read several files in turn.
        /// </summary>
        public Reader()
        {
            m_groupCodeCurrent = 0;
            m_groupDataCurrent = "";

            m_entityList = new List<Entity>();
            m_blockList = new List<Block>();
        }
        #endregion

        #region Method
        /// <summary>
        /// Reads a whole file into EntityList and BlockList. The loop runs until the stream ends or
        /// an EOF data line is seen.
        /// </summary>
        public void ReadFile(string fileName)
        {
            // Resetting the cursor first keeps the last pair of a previous file from being treated
            // as part of this one.
            m_groupCodeCurrent = 0;
            m_groupDataCurrent = "";

            m_entityList.Clear();
            m_blockList.Clear();

            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    while (!reader.EndOfStream)
                    {
                        // Each pass reads one pair, and section names are matched on the data line
                        // alone, whatever its code. After 0/SECTION, it is the following 2/HEADER
                        // (or other name) pair that triggers the section reader.
                        ReadNextGroupData(reader);

                        // The constant is the receiver of Equals because m_groupDataCurrent is
                        // null once the stream runs out, and null simply matches no name. These
                        // are plain ifs, not else-ifs, so the pair a section reader leaves current
                        // is tested by the later checks in the same pass.
                        if (stringHeaderSection.Equals(m_groupDataCurrent))
                        {
                            ReadDXFHeader(reader);
                        }

                        if (stringClassesSection.Equals(m_groupDataCurrent))
                        {
                            ReadDXFClasses(reader);
                        }

                        if (stringTablesSection.Equals(m_groupDataCurrent))
                        {
                            ReadDXFTables(reader);
                        }

                        if (stringBlocksSection.Equals(m_groupDataCurrent))
                        {
                            ReadDXFBlocks(reader);
                        }

                        if (stringEntitiesSection.Equals(m_groupDataCurrent))
                        {
                            ReadDXFEntities(reader, m_entityList);
                        }

                        if (stringObjectsSection.Equals(m_groupDataCurrent))
                        {
                            ReadDXFObjects(reader);
                        }

                        // Reached either when a section reader returns with 0/EOF current, or when
                        // this loop reads the EOF pair itself.
                        if (stringEof.Equals(m_groupDataCurrent))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region IDisposable メンバ

        /// <summary>
        /// Empty because the stream is opened and closed inside ReadFile, and no field holds
        /// anything that needs releasing.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion

        /// <summary>
        /// Advances the shared cursor by one group pair: the code line, then the data line. All
        /// reading in the class goes through this method, so every reader sees the same position.
        /// </summary>
        private void ReadNextGroupData(StreamReader reader)
        {
            string buf = reader.ReadLine();

            if (buf != null)
            {
                // The code line is handed to StringUtility.ToShort exactly as read, without
                // trimming.
                m_groupCodeCurrent = StringUtility.ToShort(buf);
            }
            else
            {
                // At end of stream the code is forced to 0 rather than keeping the previous code.
                // This ends every entity reader's loop, since those loops stop on code 0.
                m_groupCodeCurrent = 0;
            }

            // This second ReadLine can return null at the end of the stream. A null data line
            // matches no name, because the checks call Equals on the constants.
            m_groupDataCurrent = reader.ReadLine();
        }

        /// <summary>
        /// Skips the HEADER section. Each pass remembers the current pair, reads the next one, then
        /// tests the remembered pair. When 0/ENDSEC is found, the cursor already holds the pair
        /// after it, usually 0/SECTION or 0/EOF, and ReadFile tests that pair next. A remembered
        /// pair with a nonzero code and EOF data, or the end of the stream, also ends the scan.
        /// </summary>
        private void ReadDXFHeader(StreamReader reader)
        {
            while (!reader.EndOfStream)
            {
                string preGroupData = m_groupDataCurrent;
                int preGroupCode = m_groupCodeCurrent;

                ReadNextGroupData(reader);

                if (0 == preGroupCode)
                {
                    if (stringEndSection.Equals(preGroupData))
                    {
                        break;
                    }
                }
                else
                {
                    if (stringEof.Equals(preGroupData))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Skips CLASSES the same way ReadDXFHeader skips HEADER, returning with the pair after
        /// 0/ENDSEC current.
        /// </summary>
        private void ReadDXFClasses(StreamReader reader)
        {
            while (!reader.EndOfStream)
            {
                string preGroupData = m_groupDataCurrent;
                int preGroupCode = m_groupCodeCurrent;

                ReadNextGroupData(reader);

                if (0 == preGroupCode)
                {
                    if (stringEndSection.Equals(preGroupData))
                    {
                        break;
                    }
                }
                else
                {
                    if (stringEof.Equals(preGroupData))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Skips TABLES the same way. No table entry is kept.
        /// </summary>
        private void ReadDXFTables(StreamReader reader)
        {
            while (!reader.EndOfStream)
            {
                string preGroupData = m_groupDataCurrent;
                int preGroupCode = m_groupCodeCurrent;

                ReadNextGroupData(reader);

                if (0 == preGroupCode)
                {
                    if (stringEndSection.Equals(preGroupData))
                    {
                        break;
                    }
                }
                else
                {
                    if (stringEof.Equals(preGroupData))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Walks BLOCKS with the same remember-then-read loop as ReadDXFHeader, except that a
        /// remembered 0/BLOCK pair starts a block definition. When ReadDXFBlock is called, the
        /// cursor already holds the first pair after 0/BLOCK. When it returns, the cursor holds the
        /// pair after 0/ENDBLK, and scanning resumes until the next 0/BLOCK or 0/ENDSEC.
        /// </summary>
        private void ReadDXFBlocks(StreamReader reader)
        {
            while (!reader.EndOfStream)
            {
                string preGroupData = m_groupDataCurrent;
                int preGroupCode = m_groupCodeCurrent;

                ReadNextGroupData(reader);

                if (0 == preGroupCode)
                {
                    if (stringBlock.Equals(preGroupData))
                    {
                        ReadDXFBlock(reader);
                    }
                    else if (stringEndSection.Equals(preGroupData))
                    {
                        break;
                    }
                }
                else
                {
                    if (stringEof.Equals(preGroupData))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Block from the pairs after 0/BLOCK. It searches for code 2 (the name),
        /// collects the base point (10/20/30) and flags (70) until code 3, then lets
        /// ReadDXFEntities fill the block's own list up to 0/ENDBLK.
        /// </summary>
        private void ReadDXFBlock(StreamReader reader)
        {
            List<Entity> entityList = new List<Entity>();

            string preGroupData = m_groupDataCurrent;

            Block.BlockFlags blockFlag = default(Block.BlockFlags);
            string blockName = "";
            Vector3 basePoint = new Vector3();

            entityList.Clear();

            // This read moves past the pair that was current on entry without testing it, so the
            // name search starts with the second pair after 0/BLOCK.
            ReadNextGroupData(reader);

            // Scans forward until a code 2 pair is current, the data reads ENDSEC or EOF, or the
            // stream ends. Pairs passed over here are ignored.
            while (!reader.EndOfStream)
            {
                preGroupData = m_groupDataCurrent;

                if ((2 == m_groupCodeCurrent) || (stringEndSection.Equals(preGroupData)) || (stringEof.Equals(preGroupData)))
                {
                    break;
                }

                ReadNextGroupData(reader);
            }

            // The rest is parsed only when code 2 was found. Otherwise the block keeps an empty
            // name, base point (0,0,0), default flags and no entities.
            if (2 == m_groupCodeCurrent)
            {
                blockName = m_groupDataCurrent;

                // Base point and flags count only if they come between codes 2 and 3. The first
                // pass sees the code 2 pair itself and falls to default. Example: 2/A, 70/0,
                // 10/1.5, 20/2, 30/0, 3/A gives name A, flags 0 and base point (1.5,2,0).
                while (3 != m_groupCodeCurrent)
                {
                    switch (m_groupCodeCurrent)
                    {
                        case 10:
                            basePoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 20:
                            basePoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 30:
                            basePoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 70:
                            blockFlag = (Block.BlockFlags)StringUtility.ToInt(m_groupDataCurrent);
                            break;

                        default:
                            break;
                    }

                    ReadNextGroupData(reader);

                    // This stop is needed because at end of stream ReadNextGroupData sets the code
                    // to 0. Since 0 is never 3, the loop would otherwise keep running on a file
                    // that ends before a code 3 pair.
                    if (reader.EndOfStream)
                    {
                        break;
                    }
                }

                // Entered with the code 3 pair current. ReadDXFEntities treats that pair as its
                // first remembered pair and returns after 0/ENDBLK, ENDSEC, EOF or the end of the
                // stream.
                ReadDXFEntities(reader, entityList);
            }

            // The block is appended even if the name search failed or the stream ended early.
            m_blockList.Add(new Block(blockName, blockFlag, basePoint, entityList));
        }

        /// <summary>
        /// Dispatches entities by type name until 0/ENDBLK, 0/ENDSEC, an EOF pair or the end of the
        /// stream. It serves both the ENTITIES section, filling m_entityList, and each block,
        /// filling that block's list. Unknown types are passed over pair by pair, because only a
        /// remembered code 0 pair with a known name calls a reader.
        /// </summary>
        private void ReadDXFEntities(StreamReader reader, List<Entity> entityList)
        {
            while (!reader.EndOfStream)
            {
                string preGroupData = m_groupDataCurrent;
                int preGroupCode = m_groupCodeCurrent;

                // When the remembered pair is 0/<type>, this read has already made the first pair
                // after the type name current before the entity reader runs.
                ReadNextGroupData(reader);

                // All entity readers except ReadPolyline return with the next code 0 pair current.
                // The next pass remembers that pair as preGroupData, so consecutive entities are
                // read without losing a type pair.
                if (0 == preGroupCode)
                {
                    if (stringPoint.Equals(preGroupData))
                    {
                        ReadPoint(reader, entityList);
                    }
                    else if (stringLine.Equals(preGroupData))
                    {
                        ReadLine(reader, entityList);
                    }
                    else if (stringArc.Equals(preGroupData))
                    {
                        ReadArc(reader, entityList);
                    }
                    else if (stringCircle.Equals(preGroupData))
                    {
                        ReadCircle(reader, entityList);
                    }
                    else if (stringLwPolyline.Equals(preGroupData))
                    {
                        ReadLwPolyline(reader, entityList);
                    }
                    else if (stringPolyline.Equals(preGroupData))
                    {
                        ReadPolyline(reader, entityList);
                    }
                    else if (stringSpline.Equals(preGroupData))
                    {
                        ReadSpline(reader, entityList);
                    }
                    else if (stringEllipse.Equals(preGroupData))
                    {
                        ReadEllipse(reader, entityList);
                    }
                    else if (stringTrace.Equals(preGroupData))
                    {
                        ReadTrace(reader, entityList);
                    }
                    else if (stringSolid.Equals(preGroupData))
                    {
                        ReadSolid(reader, entityList);
                    }
                    else if (stringInsert.Equals(preGroupData))
                    {
                        ReadInsert(reader, entityList);
                    }
                    else if (stringEndBlk.Equals(preGroupData))
                    {
                        // Returning here leaves the pair after ENDBLK current for ReadDXFBlocks.
                        break;
                    }
                    else if (stringEndSection.Equals(preGroupData))
                    {
                        break;
                    }
                }
                else
                {
                    if (stringEof.Equals(preGroupData))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Skips OBJECTS the same way ReadDXFHeader skips HEADER. No object data is kept.
        /// </summary>
        private void ReadDXFObjects(StreamReader reader)
        {
            while (!reader.EndOfStream)
            {
                string preGroupData = m_groupDataCurrent;
                int preGroupCode = m_groupCodeCurrent;

                ReadNextGroupData(reader);

                if (0 == preGroupCode)
                {
                    if (stringEndSection.Equals(preGroupData))
                    {
                        break;
                    }
                }
                else
                {
                    if (stringEof.Equals(preGroupData))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads one POINT into entityList. Groups 10/20/30 set the location and 210/220/230 the
        /// extrusion direction; all other groups are ignored. A point with no coordinate groups
        /// stays at (0,0,0).
        /// </summary>
        private void ReadPoint(StreamReader reader, List<Entity> entityList)
        {
            Vector3 location = new Vector3();
            // The extrusion defaults to +Z (0,0,1) and changes only component by component when
            // 210/220/230 appear. Every reader that builds its own extrusion vector uses this same
            // default.
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);

            // Skips the pair already current on entry, the first after 0/POINT, without looking at
            // it. ReadLine, ReadCircle, ReadArc, ReadLwPolyline, ReadEllipse, ReadTrace, ReadSolid
            // and ReadInsert do the same; ReadSpline and ReadPolyline do not.
            ReadNextGroupData(reader);

            // Stops at the next code 0 pair, which stays current for ReadDXFEntities.
            while (0 != m_groupCodeCurrent)
            {
                // The end check comes before the switch, so a pair made of the last two lines in
                // the stream is not applied.
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        location.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        location.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        location.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntityPoint(location, extrusionDirectionVector));
        }

        /// <summary>
        /// Reads one LINE: 10/20/30 give the start, 11/21/31 the end and 210/220/230 the extrusion.
        /// A point missing from the data stays at (0,0,0), so a LINE with only a start point
        /// becomes a segment from that point to the origin.
        /// </summary>
        private void ReadLine(StreamReader reader, List<Entity> entityList)
        {
            Vector3 startPoint = new Vector3();
            Vector3 endPoint = new Vector3();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        startPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        startPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        startPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 11:
                        endPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 21:
                        endPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 31:
                        endPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntityLine(startPoint, endPoint, extrusionDirectionVector));
        }

        /// <summary>
        /// Reads one CIRCLE with its centre from 10/20/30 and its radius from 40.
        /// </summary>
        private void ReadCircle(StreamReader reader, List<Entity> entityList)
        {
            Vector3 center = new Vector3();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);
            // Without a 40 pair the radius stays 0, and a zero-radius circle is still added.
            double radius = 0;

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        center.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        center.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        center.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 40:
                        radius = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntityCircle(center, radius, extrusionDirectionVector));
        }

        /// <summary>
        /// Reads one ARC like ReadCircle, plus the start angle (50) and end angle (51).
        /// </summary>
        private void ReadArc(StreamReader reader, List<Entity> entityList)
        {
            Vector3 center = new Vector3();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);
            double radius = 0;
            // Both angles are stored as read, with no unit conversion or normalisation. A missing
            // angle stays 0.
            double startAngle = 0;
            double endAngle = 0;

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        center.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        center.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        center.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 40:
                        radius = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 50:
                        startAngle = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 51:
                        endAngle = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntityArc(center, radius, startAngle, endAngle, extrusionDirectionVector));
        }

        /// <summary>
        /// Reads one LWPOLYLINE, whose vertices come as repeated groups inside the record rather
        /// than as separate records. A 10 pair opens a new vertex, and the following 20/40/41/42
        /// pairs adjust the most recently opened vertex, so pair order decides which vertex a value
        /// belongs to. Example: 10/0, 20/0, 42/1, 10/5, 20/0 gives vertex (0,0) with bulge 1 and
        /// vertex (5,0) with bulge 0.
        /// </summary>
        private void ReadLwPolyline(StreamReader reader, List<Entity> entityList)
        {
            EntityLwPolyline entityLwPolyline = new EntityLwPolyline();

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                double buf;
                Vector2 buf2;
                Vector3 buf3;
                EntityLwPolylineVertex vertex;

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        buf = StringUtility.ToDouble(m_groupDataCurrent);
                        // The new vertex starts with Y 0, both widths 0 and bulge 0; later pairs
                        // overwrite these.
                        vertex = new EntityLwPolylineVertex(new Vector2(buf, 0), 0, 0, 0);
                        entityLwPolyline.LwPolylineVertexList.Add(vertex);
                        break;

                    // The last vertex's location is fetched, given its new Y and assigned back. A
                    // 20 pair that comes before any vertex is dropped.
                    case 20:
                        if (entityLwPolyline.LwPolylineVertexList.Count > 0)
                        {
                            buf2 = entityLwPolyline.LwPolylineVertexList[entityLwPolyline.LwPolylineVertexList.Count - 1].Location;
                            buf2.Y = StringUtility.ToDouble(m_groupDataCurrent);
                            entityLwPolyline.LwPolylineVertexList[entityLwPolyline.LwPolylineVertexList.Count - 1].Location = buf2;
                        }
                        break;

                    // Width and bulge pairs that come before any 10 pair are dropped too, as the
                    // count checks show.
                    case 40:
                        if (entityLwPolyline.LwPolylineVertexList.Count > 0)
                        {
                            entityLwPolyline.LwPolylineVertexList[entityLwPolyline.LwPolylineVertexList.Count - 1].StartingWidth = StringUtility.ToDouble(m_groupDataCurrent);
                        }
                        break;

                    case 41:
                        if (entityLwPolyline.LwPolylineVertexList.Count > 0)
                        {
                            entityLwPolyline.LwPolylineVertexList[entityLwPolyline.LwPolylineVertexList.Count - 1].EndWidth = StringUtility.ToDouble(m_groupDataCurrent);
                        }
                        break;

                    case 42:
                        if (entityLwPolyline.LwPolylineVertexList.Count > 0)
                        {
                            entityLwPolyline.LwPolylineVertexList[entityLwPolyline.LwPolylineVertexList.Count - 1].Bulge = StringUtility.ToDouble(m_groupDataCurrent);
                        }
                        break;

                    // The constant width (group 43) is kept wherever it comes. The file format
                    // usually places it before the vertices.
                    case 43:
                        entityLwPolyline.ConstWidth = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 70:
                        entityLwPolyline.Flags = (PolylineFlags)StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    // NumberVertices is stored as given and is not compared with the number of 10
                    // pairs actually read.
                    case 90:
                        entityLwPolyline.NumberVertices = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    // The extrusion starts from the value the EntityLwPolyline constructor sets.
                    // Each component is changed by reading the property, editing the copy and
                    // assigning it back.
                    case 210:
                        buf3 = entityLwPolyline.ExtrusionDirectionVector;
                        buf3.X = StringUtility.ToDouble(m_groupDataCurrent);
                        entityLwPolyline.ExtrusionDirectionVector = buf3;
                        break;

                    case 220:
                        buf3 = entityLwPolyline.ExtrusionDirectionVector;
                        buf3.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        entityLwPolyline.ExtrusionDirectionVector = buf3;
                        break;

                    case 230:
                        buf3 = entityLwPolyline.ExtrusionDirectionVector;
                        buf3.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        entityLwPolyline.ExtrusionDirectionVector = buf3;
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(entityLwPolyline);
        }

        /// <summary>
        /// Reads a POLYLINE together with its VERTEX records up to SEQEND. Any pair current in the
        /// loop whose data is not VERTEX is treated as a polyline header group (30, 40, 41, 70,
        /// 210-230). Each VERTEX is parsed by ReadVertex, and vertices are kept in file order.
        /// </summary>
        private void ReadPolyline(StreamReader reader, List<Entity> entityList)
        {
            List<EntityPolylineVertex> polylineVertexList = new List<EntityPolylineVertex>();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);
            double elevation = 0;
            PolylineFlags flags = default(PolylineFlags);
            double defaultStartingWidth = 0;
            double defaultEndWidth = 0;

            // Unlike most entity readers there is no initial read, so the first pair after
            // 0/POLYLINE is current on entry and goes through the switch.
            string preGroupData = m_groupDataCurrent;

            // The condition tests preGroupData from the previous pass. When 0/SEQEND becomes
            // current, that pass records SEQEND, reads one more pair, and then the loop ends. The
            // cursor is left on the pair after SEQEND, not on a code 0 pair, and ReadDXFEntities
            // scans on from there.
            while (!stringSeqend.Equals(preGroupData))
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                preGroupData = m_groupDataCurrent;

                // The match is on the data text alone, whatever the code.
                if (stringVertex.Equals(preGroupData))
                {
                    // No read follows, because ReadVertex advances the cursor itself and returns
                    // with the next 0/VERTEX or 0/SEQEND pair current for the next pass.
                    polylineVertexList.Add(ReadVertex(reader));
                }
                else
                {
                    switch (m_groupCodeCurrent)
                    {
                        case 30:
                            // The elevation is stored as read, so 12.7 stays 12.7.
                            elevation = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 40:
                            defaultStartingWidth = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 41:
                            defaultEndWidth = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 70:
                            flags = (PolylineFlags)StringUtility.ToInt(m_groupDataCurrent);
                            break;

                        case 210:
                            extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 220:
                            extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        case 230:
                            extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                            break;

                        default:
                            break;
                    }

                    ReadNextGroupData(reader);
                }
            }

            // The polyline is added even if the stream ended before SEQEND, with whatever vertices
            // were read.
            entityList.Add(new EntityPolyline(elevation, flags, defaultStartingWidth, defaultEndWidth, extrusionDirectionVector, polylineVertexList));
        }

        /// <summary>
        /// Parses one VERTEX record, up to the next code 0 pair. ReadPolyline calls it while the
        /// 0/VERTEX pair itself is current, so the first read lands on the very first pair after
        /// VERTEX and nothing is skipped. Missing values default to 0 and the flags to their
        /// default.
        /// </summary>
        private EntityPolylineVertex ReadVertex(StreamReader reader)
        {
            Vector3 location = new Vector3();
            double startingWidth = 0;
            double endWidth = 0;
            double bulge = 0;
            EntityPolylineVertex.VertextFlags flags = default(EntityPolylineVertex.VertextFlags);

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        location.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        location.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        location.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 40:
                        startingWidth = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 41:
                        endWidth = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 42:
                        bulge = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 70:
                        flags = (EntityPolylineVertex.VertextFlags)StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            return new EntityPolylineVertex(location, startingWidth, endWidth, bulge, flags);
        }

        /// <summary>
        /// Reads one SPLINE. Control points (10/20/30) and fit points (11/21/31) are built like
        /// LWPOLYLINE vertices: an X group appends a point, and the following Y and Z groups edit
        /// the last point of that list. Knots (40) and weights (41) are appended in file order.
        /// After the record ends at the next code 0 pair, ConvertClosedSpline may rewrite the
        /// control points and knots.
        /// </summary>
        private void ReadSpline(StreamReader reader, List<Entity> entityList)
        {
            EntitySpline entitySpline = new EntitySpline();

            // There is no initial read, so the first pair after 0/SPLINE, already current on
            // entry, goes through the switch.
            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                double buf;
                Vector3 buf3;

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        buf = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.ControlPointsList.Add(new Vector3(buf, 0, 0));
                        break;

                    case 20:
                        // A Y or Z pair with no control point yet is dropped. Otherwise the point
                        // is fetched, edited and stored back at the same index.
                        if (entitySpline.ControlPointsList.Count > 0)
                        {
                            buf3 = entitySpline.ControlPointsList[entitySpline.ControlPointsList.Count - 1];
                            buf3.Y = StringUtility.ToDouble(m_groupDataCurrent);
                            entitySpline.ControlPointsList[entitySpline.ControlPointsList.Count - 1] = buf3;
                        }
                        break;

                    case 30:
                        if (entitySpline.ControlPointsList.Count > 0)
                        {
                            buf3 = entitySpline.ControlPointsList[entitySpline.ControlPointsList.Count - 1];
                            buf3.Z = StringUtility.ToDouble(m_groupDataCurrent);
                            entitySpline.ControlPointsList[entitySpline.ControlPointsList.Count - 1] = buf3;
                        }
                        break;

                    case 11:
                        buf = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.FitPointsList.Add(new Vector3(buf, 0, 0));
                        break;

                    case 21:
                        if (entitySpline.FitPointsList.Count > 0)
                        {
                            buf3 = entitySpline.FitPointsList[entitySpline.FitPointsList.Count - 1];
                            buf3.Y = StringUtility.ToDouble(m_groupDataCurrent);
                            entitySpline.FitPointsList[entitySpline.FitPointsList.Count - 1] = buf3;
                        }
                        break;

                    case 31:
                        if (entitySpline.FitPointsList.Count > 0)
                        {
                            buf3 = entitySpline.FitPointsList[entitySpline.FitPointsList.Count - 1];
                            buf3.Z = StringUtility.ToDouble(m_groupDataCurrent);
                            entitySpline.FitPointsList[entitySpline.FitPointsList.Count - 1] = buf3;
                        }
                        break;

                    // Tangent groups 12/22/32 and 13/23/33 edit StartTangentOmitted and
                    // EndTangentOmitted, starting from whatever the EntitySpline constructor set.
                    case 12:
                        buf3 = entitySpline.StartTangentOmitted;
                        buf3.X = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.StartTangentOmitted = buf3;
                        break;

                    case 22:
                        buf3 = entitySpline.StartTangentOmitted;
                        buf3.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.StartTangentOmitted = buf3;
                        break;

                    case 32:
                        buf3 = entitySpline.StartTangentOmitted;
                        buf3.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.StartTangentOmitted = buf3;
                        break;

                    case 13:
                        buf3 = entitySpline.EndTangentOmitted;
                        buf3.X = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.EndTangentOmitted = buf3;
                        break;

                    case 23:
                        buf3 = entitySpline.EndTangentOmitted;
                        buf3.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.EndTangentOmitted = buf3;
                        break;

                    case 33:
                        buf3 = entitySpline.EndTangentOmitted;
                        buf3.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.EndTangentOmitted = buf3;
                        break;

                    // Each 40 pair adds one knot and each 41 pair one weight. Repeated values are
                    // kept as separate entries, so 0,0,0,1,1,1 gives six knots.
                    case 40:
                        entitySpline.KnotsList.Add(StringUtility.ToDouble(m_groupDataCurrent));
                        break;

                    case 41:
                        entitySpline.WeightList.Add(StringUtility.ToDouble(m_groupDataCurrent));
                        break;

                    case 42:
                        entitySpline.KnotTolerance = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 43:
                        entitySpline.ControlPointTolerance = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 44:
                        entitySpline.FitTolerance = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 70:
                        entitySpline.Flags = (SplineFlags)StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    case 71:
                        entitySpline.DegreeSplineCurve = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    // Counts from 72, 73 and 74 are stored as given, not derived from the lists.
                    // The closed-spline rewrite relies on NumberKnots and NumberControlPoints, so
                    // it depends on these pairs being present and matching the lists.
                    case 72:
                        entitySpline.NumberKnots = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    case 73:
                        entitySpline.NumberControlPoints = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    case 74:
                        entitySpline.NumberFitPoints = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    case 210:
                        buf3 = entitySpline.ExtrusionDirectionVector;
                        buf3.X = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.ExtrusionDirectionVector = buf3;
                        break;

                    case 220:
                        buf3 = entitySpline.ExtrusionDirectionVector;
                        buf3.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.ExtrusionDirectionVector = buf3;
                        break;

                    case 230:
                        buf3 = entitySpline.ExtrusionDirectionVector;
                        buf3.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        entitySpline.ExtrusionDirectionVector = buf3;
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            // This runs after the loop because it needs the flags, degree, knots and counts, which
            // can arrive in any order within the record.
            ConvertClosedSpline(entitySpline);

            entityList.Add(entitySpline);
        }

        /// <summary>
        /// Handles a spline that is flagged closed and whose knots are clamped to 0 and 1. It
        /// appends copies of the first Degree control points to the end, then rebuilds the knots.
        /// Example: degree 2, points P0..P3 and NumberControlPoints 4 become P0,P1,P2,P3,P0,P1 with
        /// NumberControlPoints 6. Any other spline is left untouched, and because &amp;&amp;
        /// short-circuits, the knot check runs only when the flag is set.
        /// </summary>
        private void ConvertClosedSpline(EntitySpline entitySpline)
        {
            if (((entitySpline.Flags & SplineFlags.ClosedSpline) != 0) && (IsOpenUniformKnotVectorClosedSpline(entitySpline)))
            {
                // The list needs at least Degree control points, or List indexing throws. Each
                // copy is a new Vector3 built from the coordinates and raises NumberControlPoints
                // by one, keeping the count in step with the list.
                for (int i = 0; i < entitySpline.DegreeSplineCurve; i++)
                {
                    entitySpline.ControlPointsList.Add(new Vector3(entitySpline.ControlPointsList[i].X, entitySpline.ControlPointsList[i].Y, entitySpline.ControlPointsList[i].Z));
                    entitySpline.NumberControlPoints++;
                }
                // This must come after the loop, since the new knot count is computed from the
                // raised NumberControlPoints.
                UpdateKnotsListClosedSpline(entitySpline);
            }
        }

        /// <summary>
        /// Replaces the knots with 0,1,2,... so the curve is uniform over the widened control point
        /// list. NumberKnots is set to Degree + ControlPoints + 1, and the list holds exactly
        /// NumberKnots values. For degree 3 and 8 control points NumberKnots is 12 and the list
        /// is 0..11, which is 12 entries.
        /// </summary>
        private void UpdateKnotsListClosedSpline(EntitySpline entitySpline)
        {
            int i;

            // The old knots are discarded entirely, not merged with the new ones.
            entitySpline.KnotsList.Clear();

            entitySpline.NumberKnots = entitySpline.DegreeSplineCurve + entitySpline.NumberControlPoints + 1;
            for (i = 0; i < entitySpline.NumberKnots; i++)
            {
                entitySpline.KnotsList.Add(i);
            }
        }

        /// <summary>
        /// Returns true when the first Degree+1 knots equal 0 and the last Degree+1 knots, counted
        /// back from index NumberKnots-1, equal 1, using exact floating-point comparison. Example:
        /// degree 2, NumberKnots 7 and knots 0,0,0,0.5,1,1,1 give true, while 0,0,0,1,2,2,2 fails
        /// the end check. KnotsList needs at least Degree+1 entries, and NumberKnots must not
        /// exceed its count, or List indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private bool IsOpenUniformKnotVectorClosedSpline(EntitySpline entitySpline)
        {
            int i;
            bool ret = true;

            for (i = 0; i <= entitySpline.DegreeSplineCurve; i++)
            {
                if (OpenUniformKnotVectorStartValue != entitySpline.KnotsList[i])
                {
                    ret = false;
                    break;
                }
            }

            if (ret == true)
            {
                // The end check indexes by NumberKnots from group 72, not by the list's own count.
                for (i = 0; i <= entitySpline.DegreeSplineCurve; i++)
                {
                    if (OpenUniformKnotVectorEndValue != entitySpline.KnotsList[entitySpline.NumberKnots - i - 1])
                    {
                        ret = false;
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads one ELLIPSE: centre 10/20/30, major axis end point 11/21/31, axis ratio 40 and
        /// start/end parameters 41/42, all stored as read. Missing values stay 0, so an ELLIPSE
        /// without 40 gets ratio 0 and one without 42 gets end parameter 0.
        /// </summary>
        private void ReadEllipse(StreamReader reader, List<Entity> entityList)
        {
            Vector3 center = new Vector3();
            Vector3 majorAxisEndPoint = new Vector3();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);
            double ratio = 0;
            double startParameter = 0;
            double endParameter = 0;

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        center.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        center.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        center.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 11:
                        majorAxisEndPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 21:
                        majorAxisEndPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 31:
                        majorAxisEndPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 40:
                        ratio = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 41:
                        startParameter = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 42:
                        endParameter = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntityEllipse(center, majorAxisEndPoint, extrusionDirectionVector, ratio, startParameter, endParameter));
        }

        /// <summary>
        /// Reads one TRACE with four corners from groups 10-13 (X), 20-23 (Y) and 30-33 (Z), where
        /// the last digit picks the corner. Corners not given stay at (0,0,0), and the corners go
        /// to EntityTrace in group order with no reordering.
        /// </summary>
        private void ReadTrace(StreamReader reader, List<Entity> entityList)
        {
            Vector3 firstPoint = new Vector3();
            Vector3 secondPoint = new Vector3();
            Vector3 thirdPoint = new Vector3();
            Vector3 fourthPoint = new Vector3();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        firstPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        firstPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        firstPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 11:
                        secondPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 21:
                        secondPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 31:
                        secondPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 12:
                        thirdPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 22:
                        thirdPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 32:
                        thirdPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 13:
                        fourthPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 23:
                        fourthPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 33:
                        fourthPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntityTrace(firstPoint, secondPoint, thirdPoint, fourthPoint, extrusionDirectionVector));
        }

        /// <summary>
        /// Uses the same corner layout and defaults as ReadTrace, producing an EntitySolid.
        /// </summary>
        private void ReadSolid(StreamReader reader, List<Entity> entityList)
        {
            Vector3 firstPoint = new Vector3();
            Vector3 secondPoint = new Vector3();
            Vector3 thirdPoint = new Vector3();
            Vector3 fourthPoint = new Vector3();
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 10:
                        firstPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        firstPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        firstPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 11:
                        secondPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 21:
                        secondPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 31:
                        secondPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 12:
                        thirdPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 22:
                        thirdPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 32:
                        thirdPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 13:
                        fourthPoint.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 23:
                        fourthPoint.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 33:
                        fourthPoint.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            entityList.Add(new EntitySolid(firstPoint, secondPoint, thirdPoint, fourthPoint, extrusionDirectionVector));
        }

        /// <summary>
        /// Reads one INSERT, a placed reference to a block by name. Group 2 gives the block name,
        /// 10/20/30 the insertion point, 41-43 the scale, 50 the rotation, 70/71 the column and row
        /// counts, and 44/45 their spacing. The name is stored as text, and nothing here looks it
        /// up in BlockList.
        /// </summary>
        private void ReadInsert(StreamReader reader, List<Entity> entityList)
        {
            Vector3 location = new Vector3();
            string blockName = "";
            double rotation = 0;
            // With these defaults, an INSERT without array or scale groups becomes one copy at
            // scale (1,1,1) with rotation 0.
            int columnCount = 1;
            int rowCount = 1;
            double columnSpacing = 0;
            double rowSpacing = 0;
            Vector3 scale = new Vector3(1, 1, 1);
            Vector3 extrusionDirectionVector = new Vector3(0, 0, 1);

            ReadNextGroupData(reader);

            while (0 != m_groupCodeCurrent)
            {
                if (reader.EndOfStream)
                {
                    break;
                }

                switch (m_groupCodeCurrent)
                {
                    case 2:
                        blockName = m_groupDataCurrent;
                        break;

                    case 10:
                        location.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 20:
                        location.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 30:
                        location.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 41:
                        scale.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 42:
                        scale.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 43:
                        scale.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 44:
                        columnSpacing = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 45:
                        rowSpacing = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 50:
                        rotation = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    // Group 70 is read as the column count and 71 as the row count, both as plain
                    // integers.
                    case 70:
                        columnCount = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    case 71:
                        rowCount = StringUtility.ToInt(m_groupDataCurrent);
                        break;

                    case 210:
                        extrusionDirectionVector.X = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 220:
                        extrusionDirectionVector.Y = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    case 230:
                        extrusionDirectionVector.Z = StringUtility.ToDouble(m_groupDataCurrent);
                        break;

                    default:
                        break;
                }

                ReadNextGroupData(reader);
            }

            // The insert is added even when no group 2 pair came, in which case its block name is
            // empty.
            entityList.Add(new EntityInsert(blockName, location, scale, rotation, columnCount, rowCount, columnSpacing, rowSpacing, extrusionDirectionVector));
        }

        #endregion
    }
}

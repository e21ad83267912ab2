using System.Collections.Generic;
using System.Linq;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.Visualization.Dashboard.Common_Controls;

namespace PrireNex.Visualization.Dashboard.Common
{
    public static class CommonConfigurationFunctions
    {
        /// <summary>
        /// This function adds the points missing in points collection, and 
        /// deletes the points which exists in points collection but not in sourceList.
        /// This function does not clone, and the objects are not the objects belonging 
        /// to source list.
        /// This function is needed because the configuration consists in two phases. In the first, 
        /// a visualization object exists, with possible map points belonging to dictionary.
        /// In the second stage, the datasource dictionary is changed, as well as the data-point dictionary.
        /// Then the map poins must be adapted to the new dictionaries.
        /// </summary>
        /// <param name="sourcePointCollection">the list that give the correct number of points</param>
        /// <param name="destPointCollection">the list that must be adapted so that it is compatible with soruce</param>
        public static void TransformPortList(ConnectionPointCollection sourcePointCollection,
            ConnectionPointCollection destPointCollection)
        {
            //Method  
            //1) create a clone of destPointCollection
            //2) add point to destPointCollection accordingly

            ConnectionPointCollection destPointClone = (ConnectionPointCollection)(destPointCollection.Clone());

            // Shared by both passes; each inner search resets it before scanning.
            bool exists = false;

            // The first pass searches the clone, so points added during this loop are not matched
            // again, and the collection being enumerated is never changed.
            foreach (ConnectionPoint currentPoint in sourcePointCollection)
            {
                //search for currentPoint in destPointCollection
                exists = false;
                // Matching is on truncated integer offsets, so source points at (10.2, 5.9) and
                // (10.8, 5.1) both match a destination point at (10, 5).
                foreach (ConnectionPoint currentDestPoints in destPointClone)
                {
                    //now compare coordinates of current point
                    if (IsEqualPoint(currentPoint, currentDestPoints))
                    {
                        exists = true;
                        break;
                    }
                }
                //if point does not exist, add it to destPointCollection
                if (!exists)
                {
                    // The source point object itself is added, not a copy, so later changes to it
                    // are seen through both collections.
                    destPointCollection.Add(currentPoint);
                }
            }

            // Removals are collected first because removing from destPointCollection while
            // enumerating it in the loop below is not allowed.
            List<ConnectionPoint> pointsToRemove = new List<ConnectionPoint>();

            // Points just added from the source always match here, so only stale destination
            // points are removed.
            foreach (ConnectionPoint currentDestPoint in destPointCollection)
            {
                //search for currentDestPoint in sourcePointCollection
                exists = false;
                foreach (ConnectionPoint currentSourcePoint in sourcePointCollection)
                {
                    //now compare coordinates of current point
                    if (IsEqualPoint(currentSourcePoint, currentDestPoint))
                    {
                        exists = true;
                        break;
                    }
                }
                //if point does not exist, delete it from destPointCollection
                if (!exists)
                {
                    pointsToRemove.Add(currentDestPoint);
                }
            }

            //delete points which are not supposed to be there
            foreach (ConnectionPoint currentObjectToRemove in pointsToRemove)
            {
                // Duplicate stale points are each listed and removed one by one.
                destPointCollection.Remove(currentObjectToRemove);
            }
        }

        /// <summary>
        /// Casting to int truncates toward zero, so -0.5 and 0.5 both become 0 and compare equal.
        /// </summary>
        private static bool IsEqualPoint(ConnectionPoint source, ConnectionPoint dest)
        {
            //as connection point coordinates may have decimals, we use ints
            int x1, y1;
            int x2, y2;

            y1 = (int)source.OffsetY;
            x1 = (int)source.OffsetX;
            y2 = (int)dest.OffsetY;
            x2 = (int)dest.OffsetX;

            if ((y1 == y2) && (x1 == x2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same truncating comparison as the overload above, for raw coordinates that are not yet a
        /// ConnectionPoint.
        /// </summary>
        private static bool IsEqualPoint(ConnectionPoint source, float OffX, float OffY)
        {
            //as connection point coordinates may have decimals, we use ints
            int x1, y1;
            int x2, y2;

            y1 = (int)source.OffsetY;
            x1 = (int)source.OffsetX;
            y2 = (int)OffY;
            x2 = (int)OffX;

            if ((y1 == y2) && (x1 == x2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This function transforms x and y to connectionPoint of right size and form
        /// </summary>
        /// <param name="OffX"></param>
        /// <param name="OffY"></param>
        /// <returns></returns>
        public static ConnectionPoint GetWellDesignedConnectionPoint(float OffX, float OffY)
        {
            // Every port is built the same way, so ports created here keep a uniform look and
            // match through IsEqualPoint.
            ConnectionPoint GeneratedPoint = new ConnectionPoint();

            GeneratedPoint.Position = Position.Custom;
            //chart coordinate system coincides with visualization program coordinate system.
            //therefore y axis is identical.
            GeneratedPoint.OffsetX = (int)OffX;
            GeneratedPoint.OffsetY = (int)OffY;
            GeneratedPoint.LineStyle.LineWidth = 1.0f;
            GeneratedPoint.Size = 6;

            return GeneratedPoint;
        }

        /// <summary>
        /// function checks if point already exists in the list - used for port list configuration
        /// </summary>
        /// <param name="sourcePointCollection"></param>
        /// <param name="OffX"></param>
        /// <param name="OffY"></param>
        /// <returns></returns>
        public static bool PointExists(ConnectionPointCollection sourcePointCollection, float OffX, float OffY)
        {
            // Returns false for an empty collection.
            bool exists = false;

            //search for the point in sourcePointCollection
            exists = false;
            foreach (ConnectionPoint currentDestPoints in sourcePointCollection)
            {
                //now compare coordinates of current point
                if (IsEqualPoint(currentDestPoints, OffX, OffY))
                {
                    exists = true;
                    break;
                }
            }
            return exists;
        }

        /// <summary>
        /// Function for DateTimePicker functionality in Dashboards.
        /// The semantic of the variables "QueryTypeID" (range or offset, variable or static time)
        /// can be changed from the dashboard runtime using the DateTimePicker connector.
        /// If this happens, this function check if this has happended and 
        /// make the nessesary changes to DestInfo.
        /// This function checks only DestInfo, because it's needed for AchievingControl's (and
        /// therefore all visualization objects) Prepare_Begin() function.
        /// </summary>
        /// <param name="DestInfo"></param>
        /// <param name="SourceInfo"></param>
        public static bool AdjustDataConnectionInfosWithDateTimePickerSettings(ref DataConnectionInfos DestInfo, DataConnectionInfos SourceInfo)
        {
            // Settings from the picker are copied only when DestInfo is marked as driven by a
            // date/time picker; otherwise it is left untouched.
            if (DestInfo.IsTimeConfigPicker)
            {
                //check if the semantics of DestInfo changed. This can happen because of the connector to a dateTimePicker.
                //In this case, this function transformes DestInfo from variableTime<->staticTime or rangeTime<->offsetTime
                if (!DestInfo.IsEqual_ForDateTimepickerUsage(SourceInfo))
                {
                    // All five time settings are copied together, so a switch between range and
                    // offset or variable and static time never leaves a mixed state.
                    DestInfo.QueryTypeID = SourceInfo.QueryTypeID;
                    DestInfo.FromTimestamp = SourceInfo.FromTimestamp;
                    DestInfo.ToTimestamp = SourceInfo.ToTimestamp;
                    DestInfo.OffsetValue = SourceInfo.OffsetValue;
                    DestInfo.IsTimeConfigFixDateTimePicker = SourceInfo.IsTimeConfigFixDateTimePicker;
                    return true;
                }
            }

            return false;
        }
    }
}

/*
 * Picks one material from the layers of a wall type's compound structure, returning its name and
 * writing its id into the ref parameter. Both methods walk the layers in list order and skip any
 * layer whose material id does not resolve to a Material element. The interior lookup keeps the
 * last match and the exterior lookup keeps the first. If nothing matches, both return an empty
 * string and leave id as the caller passed it.
 */
using System.Collections.Generic;
using DorreTro.Revit.Extentions.Common.Controls.RoomData.Models;
using Autodesk.Revit.DB;
using System.Collections;
using DorreTro.Utilities.Extensions;
using DorreTro.ElementUtils;

namespace DorreTro.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {

        /// <summary>
        /// Returns the name of the last resolvable layer material. With layers [A, B, C] where only
        /// A and B resolve to materials, the result is B. The wall is only read, never reassigned.
        /// </summary>
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material _out = null;

            if (oWall.WallType != null)
            {
                CompoundStructure oCompound = oWall.WallType.GetCompoundStructure();

                if (oCompound != null)
                {

                    
                    IList<CompoundStructureLayer> oLayers = oCompound.GetLayers();

                    if (oLayers != null)
                    {
                        foreach (var oLayer in oLayers)
                        {

                            var oElement = oWall.Document.GetElement(oLayer.MaterialId.IntOrLong());

                            if (oElement is Autodesk.Revit.DB.Material)
                            {
                                
                                    // There is no break here, so each later match overwrites the
                                    // earlier one and the last match wins.
                                    _out = (oElement as Autodesk.Revit.DB.Material);
                                
                            }
                        }
                    }
                }
            }

            // When the type has no structure, no layers or no resolvable material, this returns ""
            // before id is written.
            if(_out == null)
            {
                return "";
            }

            id = _out.Id.IntOrLong();

            return _out.Name;
        }
            

        /// <summary>
        /// Returns the name of the first resolvable layer material. With layers [A, B, C] where
        /// only A and B resolve, the result is A.
        /// </summary>
        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material _out = null;

            if (oWall.WallType != null)
            {
                CompoundStructure oCompound = oWall.WallType.GetCompoundStructure();

                if (oCompound != null)
                {



                    IList<CompoundStructureLayer> oLayers = oCompound.GetLayers();

                    if (oLayers != null)
                    {
                        foreach (var oLayer in oLayers)
                        {

                            var oElement = oWall.Document.GetElement(oLayer.MaterialId.IntOrLong());

                            if (oElement is Autodesk.Revit.DB.Material)
                            {
                                _out = (oElement as Autodesk.Revit.DB.Material);
                                // Stops at the first match, which is the only difference from the
                                // interior lookup.
                                break;
                            }
                        }
                    }
                }
            }

            if (_out == null)
            {
                return "";
            }

                id = _out.Id.IntOrLong();

            return _out.Name;
        }

    }
}

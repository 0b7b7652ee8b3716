/*
 * Gives each kind of drawable object its own serializable enum value.
 */
using System;

namespace MapDraw.Objects
{
    [Serializable]
    public enum DrawObjectTypeEnum
    {
        /// <summary>
        /// As the first member, DrawObject is zero, so an unset field of this type reads as
        /// DrawObject.
        /// </summary>
        DrawObject,
        DrawLine,
        DrawBarCode,
        DrawEllipse,
        DrawImage,
        DrawPolygon,
        DrawRectangle,
        DrawText,
        Draw128Code,
        DrawQRCode,
        DrawRectangleText,
        DrawRectangleDBText,
        DrawRectangleDBTextRegex,
        DrawQRCodeImage,
    }
}

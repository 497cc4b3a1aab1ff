/*
 * Callback surface an exporter implements to receive a drawing's content, with one method per node
 * kind, each given a node object. Start and IsCanceled return booleans for the caller to act on.
 * OnSectionBegin returns a NodeAction, so the implementer can ask for a section to be skipped.
 * OnObject takes only raw integers, and OnDeprecated takes a text description.
 */
using Obmevan.ForgeEngine.Dwf.Base.Types;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Obmevan.ForgeEngine.Dwf.Base.Types.Ref;

namespace Obmevan.ForgeEngine.Dwf.Base;

public interface IExportContext
{
    bool Start();
    bool IsCanceled();
    NodeAction OnSectionBegin(NodeSection section);
    void OnObject(int type, int id, int result);
    void OnPolyline(NodePolyline polyline);
    void OnImage(NodeImage image);
    void OnPngGroup4Image(NodePngGroup4Image image);
    void OnMergeControl(NodeMergeControl mergeControl);
    void OnGroupBegin(NodeGroupBegin groupBegin);
    void OnGroupEnd(NodeGroupEnd groupEnd);
    void OnEmbed(NodeEmbed embed);
    void OnColor(NodeColor color);
    void OnFill(NodeFill fill);
    void OnUrl(NodeUrl url);
    void OnContourSet(NodeContourSet contourSet);
    void OnUnits(NodeUnits units);
    void OnViewport(NodeViewport viewport);
    void OnObjectName(NodeObjectNode objectNode);
    void OnLineWeight(NodeLineWeight lineWeight);
    void OnLineStyle(NodeLineStyle lineStyle);
    void OnFont(NodeFont font);
    void OnTextVAlign(NodeTextVAlign align);
    void OnTextHAlign(NodeTextHAlign align);
    void OnOutlineEllipse(NodeEllipse ellipse);
    void OnFilledEllipse(NodeEllipse ellipse);
    void OnNamedView(NodeNamedView namedView);
    void OnText(NodeText text);
    void OnDeprecated(string action);
    /// <summary>
    /// Receives the whole list of object instances in one call, not one instance per call.
    /// </summary>
    void OnObjectInstances(List<NodeObjectInstance> objectInstances);
    void OnSectionEnd();
    void Finish();
}

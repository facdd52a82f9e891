using OpenAI_API.Models;
using System.Collections.Generic;
using System.Linq;

namespace Broadcast
{
    /// <summary>
    /// The chat models offered in the settings, and the model for the id chosen there.
    /// </summary>
    public class ChatGPT_Model
    {
        private static readonly string[] ModelIDs = { Model.ChatGPTTurbo.ModelID, "gpt-4", "gpt-4-turbo", "gpt-4o", "gpt-4o-mini" };

        public IEnumerable<Model> GetModel()
        {
            return ModelIDs.Select(id => new Model(id));
        }

        /// <summary>
        /// The offered model with that id; any other id gives ChatGPTTurbo, as an empty setting does.
        /// </summary>
        public Model SetModel(string modelId)
        {
            return GetModel().FirstOrDefault(m => m.ModelID == modelId) ?? Model.ChatGPTTurbo;
        }
    }
}

using System; namespace MelvoZa.Document { [ Serializable ] public enum PriroRo2StickType { Team = 1 } }

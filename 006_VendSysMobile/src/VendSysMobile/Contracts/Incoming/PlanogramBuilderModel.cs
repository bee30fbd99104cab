/*
 * IdMapping pairs an OldId with its NewId; PlanogramBuilderSyncResult returns such pairs
 * separately for products, assets and product packages.
 */
using System;
using System.Collections.Generic;

namespace VendSysMobile.Contracts.Incoming
{
    [Serializable]
    public class IdMapping
    {
        public int OldId { get; set; }
        public int NewId { get; set; }
    }

    [Serializable]
    public class PlanogramBuilderSyncResult
    {
        public List<IdMapping> ProductMappings { get; set; }
        public List<IdMapping> AssetMappings { get; set; }
        public List<IdMapping> ProductPackageMappings { get; set; }
    }
}
